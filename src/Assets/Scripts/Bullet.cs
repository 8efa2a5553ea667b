/*
 * Fires a projectile from the launch point toward the mouse cursor when Fire1 is pressed, giving
 * its Rigidbody2D a velocity of projectileSpeed, then blocks further shots until a timer counts
 * down from cooldownDuration.
 */
using UnityEngine;

public class Bullet : MonoBehaviour
{
    public float projectileSpeed = 100f;
    public GameObject projectilePrefab;
    public Transform launchPoint;

    public float cooldownDuration = 1f;
    private float cooldownTimer;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (cooldownTimer > 0)
        {
            cooldownTimer -= Time.deltaTime;
        }
       
        if (Input.GetButtonDown("Fire1") && cooldownTimer <= 0)
        {
            Vector3 target = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            // Matching z to the launch point keeps the aim flat in 2D; otherwise the camera's z
            // offset would tilt the normalized direction and cut its x and y speed.
            target.z = launchPoint.position.z;
            Vector3 direction = (target - launchPoint.position).normalized;
            Rigidbody2D projectile = Instantiate(projectilePrefab, launchPoint.position, Quaternion.identity).GetComponent<Rigidbody2D>();

            if (projectile != null)
            {
                projectile.velocity = direction * projectileSpeed;
            }
            cooldownTimer = cooldownDuration;
        }
    }
}
