/*
 * When a collider enters its trigger, it blinks the attached light over three seconds. It then
 * stores that collider's playerScript and each frame answers its friendship requests with a
 * randomly logged accept or refusal. Any collision switches the light off.
 */
using UnityEngine;
using System.Collections;

public class Lighter : MonoBehaviour {

    public Transform target;
    public int moveSpeed;
    private Transform myTransform;
    private bool onzone;
    public int rotationSpeed;
    playerScript plyrScrpt;
    playerScript player;

    void Awake()
    {
        myTransform = transform;
        // Awake runs before Start, so these values replace any set in the Inspector.
        moveSpeed = 1;
        rotationSpeed = 1;
    }

    void Start()
    {
        target = GameObject.FindGameObjectWithTag("Player").transform;
        Debug.Log(target);
    }
    void Update()
    {
        if (onzone == true)
        {

            Debug.DrawLine(transform.position, target.position);
            // Runs every frame; each friendship request gets one answer.
            checkFriendship();

        }
    }
    void checkFriendship()
    {
        if (player != null && player.askFriendship)
        {
            // The int overload excludes 10, so "accept" comes 4 times in 9.
            if (Random.Range(1, 10) < 5)
            {
                Debug.Log("accept");
            }
            else
                Debug.Log("Refused");
            player.askFriendship = false;
        }
       
    }

    void OnCollisionEnter(Collision collision)
    {
         
        print("hit");
        gameObject.GetComponent<Light>().light.enabled = false;
    }
    IEnumerator OnTriggerEnter(Collider other)
    {
        print("hit");
        gameObject.GetComponent<Light>().light.enabled = true;
        // Each yield resumes about a second later, so the light goes on, off, on, off across three
        // seconds.
        yield return new WaitForSeconds(1);
        gameObject.GetComponent<Light>().light.enabled = false;
        yield return new WaitForSeconds(1);
        gameObject.GetComponent<Light>().light.enabled = true;
        yield return new WaitForSeconds(1);
        gameObject.GetComponent<Light>().light.enabled = false;
        // This is reached only after the three one-second waits, and nothing here clears onzone,
        // so answering continues after the collider leaves.
        onzone = true;
        player = (playerScript)other.GetComponent("playerScript") ?? player;

    }
}
