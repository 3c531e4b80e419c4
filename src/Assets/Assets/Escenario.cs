using UnityEngine;

public class Escenario : MonoBehaviour
{

    [SerializeField]
    float Speed;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Moves left by Speed units every frame, not scaled by Time.deltaTime.
        transform.position = new Vector2(transform.position.x - Speed, transform.position.y);
    }
}
