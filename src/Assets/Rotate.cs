using UnityEngine;

public class Rotate : MonoBehaviour
{
    public GameObject plr;
    public Transform trns;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

        // Overwrites trns with plr's rotation every frame; its own rotation never persists.
        trns.eulerAngles =plr.transform.eulerAngles;
    }
}
