/*
 * Destroys the object this component is attached to as soon as it collides with anything.
 */
using System;
using UnityEngine;

[Serializable]
public class boxDestroy : MonoBehaviour
{
	public boxDestroy ()
	{
	}

	public virtual void  Start (  ){
	}
	
	public virtual void  Update (  ){
	}
	
	public virtual void  OnCollisionEnter ( Collision col  ){
		Destroy ( gameObject );
	}
	
	public virtual void  Main (  ){
	}
}
