using UnityEngine;

public class playerScript : MonoBehaviour {

    public bool askFriendship;
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        // Button 1 is the right mouse button; nothing here sets the flag back to false.
        if (Input.GetMouseButtonDown(1))
        {
            askFriendship = true;
        }
	}
}
