/*
 * Each frame eases this object's rotation toward the object tagged Player, found once at Start,
 * and draws a debug line between them.
 */
using UnityEngine;

public class EnmyAi : MonoBehaviour {

    public Transform target;
    public int moveSpeed;
    private Transform myTransform;
    public int rotationSpeed;

    void Awake()
    {
        myTransform = transform;
    }

    void Start()
    {
        target = GameObject.FindGameObjectWithTag("Player").transform;
    }

    void Update()
    {
        // At rotationSpeed 2 and 0.02-second frames, each frame covers 4% of the remaining turn.
        myTransform.rotation = Quaternion.Slerp(myTransform.rotation,
            Quaternion.LookRotation(target.position - myTransform.position), rotationSpeed * Time.deltaTime);
        Debug.DrawLine(transform.position, target.position);
    }
}
