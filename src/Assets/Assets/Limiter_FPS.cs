using UnityEngine;

public class Limiter_FPS : MonoBehaviour
{
    int limiteFPS = 60;
    // Start is called before the first frame update
    void Start()
    {
        // Requests at most 60 frames per second; vSync settings can override this.
        Application.targetFrameRate = limiteFPS;
    }


}
