/*
 * Drains a shared health bar one unit per frame: Start finds the "GUI Health" object, takes its
 * HealthBarScript and sets the width to 199, and Update then calls reduceHealth every frame.
 */
using System;
using UnityEngine;

[Serializable]
public partial class EnemyBehaviorScript : MonoBehaviour
{
	public GameObject guiHealth;
	public HealthBarScript healthBarScript;

	public EnemyBehaviorScript ()
	{
	}

	public virtual void  Start (  ){
		guiHealth = GameObject.Find ( "GUI Health" );
		healthBarScript = ( ( HealthBarScript )( guiHealth . GetComponent ( "HealthBarScript" ) ) );
		healthBarScript . healthWidth = 199;
	}
	
	public virtual void  Update (  ){
		reduceHealth (  );
	}
	
	public virtual void  reduceHealth (  ){
		// Stops at -8; a width starting at 199 gets there after 207 frames.
		if ( healthBarScript . healthWidth > -8 ) healthBarScript . healthWidth = ( healthBarScript . healthWidth - 1 );
	}
	
	public virtual void  increaseHealth (  ){
		if ( healthBarScript . healthWidth < 199 ) healthBarScript . healthWidth = ( healthBarScript . healthWidth + 1 );
	}
	
	public virtual void  Main (  ){
	}
}
