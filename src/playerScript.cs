using UnityEngine;

public class playerScript : MonoBehaviour {

    public bool askFriendship;
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        // Button 1 is the right mouse button; Lighter clears the flag once it answers.
        if (Input.GetMouseButtonDown(1))
        {
            askFriendship = true;
        }
	}
}
