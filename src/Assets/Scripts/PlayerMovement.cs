using UnityEngine;

public class PlayerMovement : MonoBehaviour
{
    public float speed;

    private Vector3 movement;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
         float horizontalInput = Input.GetAxisRaw("Horizontal");
        float verticalInput = Input.GetAxisRaw("Vertical");

        movement = new Vector3(horizontalInput, verticalInput, 0);

        // Raw axes are -1, 0 or 1, so a diagonal moves about 1.41 × speed per second.
        movement = movement * speed * Time.deltaTime;

        transform.position = transform.position + movement;
    }
}
