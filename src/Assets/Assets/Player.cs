/*
 * Controls the player: Space jumps, a left click shrinks it to a third of its size for 2.5
 * seconds, and pipes, blocks, or crystals touched while small reload the scene, while the goal
 * quits.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Player : MonoBehaviour
{
    CircleCollider2D Collider;
    Rigidbody2D Rigidbody;
    [SerializeField]
    float JumpSpeed;
    [SerializeField]
    float Speed;
    [SerializeField]
    Transform Spawn;
    float timer;
    bool timered;
    bool minimized;
    // Start is called before the first frame update
    void Start()
    {
        Collider = GetComponent<CircleCollider2D>();
        Rigidbody = GetComponent<Rigidbody2D>();
        timer = 0;
        timered = false;
        minimized = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space))
        {
            // The force takes effect on the next physics step, so zeroing velocity afterwards
            // makes every jump start from rest.
            Rigidbody.AddForce(Vector2.up * JumpSpeed);
            Rigidbody.velocity = Vector2.zero;
        }

        if (Input.GetMouseButtonDown(0))
        {
            // Shrinks only at full size, so clicking again cannot divide the scale twice.
            if (!minimized)
            {
                gameObject.transform.localScale = gameObject.transform.localScale / 3;
                minimized = true;
                timered = true;
            }
        }

        if (timered)
        {
            timer += Time.deltaTime;
        }

        // Multiplying by 3 undoes the earlier divide, e.g. scale 1 to 0.333 and back to 1.
        if (timer >= 2.5f)
        {
            gameObject.transform.localScale = gameObject.transform.localScale * 3;
            minimized = false;
            timer = 0;
            timered = false;

        }
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Pipe") || collision.gameObject.CompareTag("Block"))
        {
            SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        // Crystals matter only while shrunk; at full size they are ignored.
        if (collision.gameObject.CompareTag("Cristal")&& minimized)
        {
            SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        }

        if (collision.gameObject.CompareTag("Goal"))
        {
            Application.Quit();
        }
    }
}
