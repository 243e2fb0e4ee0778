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
        moveSpeed = 1;
        rotationSpeed = 1;
    }

    void Start()
    {
        GameObject go = GameObject.FindGameObjectWithTag("Player");
        target = go.transform;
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
        bool plyrFrndshp = player != null && player.askFriendship;
        if (plyrFrndshp)
        {
            int t;
            // The int overload excludes 10, so t is 1 to 9 and "accept" comes 4 times in 9.
            t = Random.Range(1, 10);
            if (t < 5)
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
    /// <summary>
    /// Returning IEnumerator makes Unity run this as a coroutine, so the blinking spans three
    /// seconds.
    /// </summary>
    IEnumerator OnTriggerEnter(Collider other)
    {
        print("hit");
        gameObject.GetComponent<Light>().light.enabled = true;
        yield return new WaitForSeconds(1);
        gameObject.GetComponent<Light>().light.enabled = false;
        yield return new WaitForSeconds(1);
        gameObject.GetComponent<Light>().light.enabled = true;
        yield return new WaitForSeconds(1);
        gameObject.GetComponent<Light>().light.enabled = false;
        // Set together with player in the same step, so Update never reads player before it is
        // assigned.
        onzone = true;
        player = (playerScript)other.GetComponent("playerScript") ?? player;

    }
}
