using UnityEngine;
using UnityEngine.Networking;

public class PlayerSetup : NetworkBehaviour
{
    [SerializeField]
    Behaviour[] ctd;
    // Start is called before the first frame update
    void Start()
    {
        // disables the listed components on players that are not local
        if (!isLocalPlayer)
        {
            // Non-local copies have their listed components turned off so only the owner drives
            // them.
            for (int i = 0; i < ctd.Length; i++)
            {
                ctd[i].enabled = false;
            }
            // Returning here keeps remote players from hiding the scene camera.
            return;
        }
        // disables pre-setup camera
        Camera.main.gameObject.SetActive(false);
    }
}
