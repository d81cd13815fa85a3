/*
 * Drives a Mirror networked player that moves with raw arrow or WASD axes at speed units per
 * second, stays inside x −3..3 and y −4..4, and fires the zidan prefab with F.
 */
using UnityEngine;
using Mirror;

public class myplayer : NetworkBehaviour
{
    public float speed;

    public GameObject zidan;

	// Update is called once per frame
	void Update()
    {
        // Copies owned by other clients return here, so only the local player reads input.
        if (!isLocalPlayer)
            return;
        float x = Input.GetAxisRaw("Horizontal");
        float y = Input.GetAxisRaw("Vertical");
        transform.Translate(x * speed * Time.deltaTime, y * speed * Time.deltaTime, 0);
        // Clamped after moving: y 3.9 moved 0.2 becomes 4.1, then reset to 4.
        if (transform.position.y >= 4)
        {
            Vector3 temppos = transform.position;
            temppos.y = 4;
            transform.position = temppos;
        }
        if (transform.position.y <= -4)
        {
            Vector3 temppos = transform.position;
            temppos.y = -4;
            transform.position = temppos;
        }
        if (transform.position.x >= 3)
        {
            Vector3 temppos = transform.position;
            temppos.x = 3;
            transform.position = temppos;
        }
        if (transform.position.x <= -3)
        {
            Vector3 temppos = transform.position;
            temppos.x = -3;
            transform.position = temppos;
        }
        if (Input.GetKeyDown(KeyCode.F))
        {
            // Spawns one unit above the player, not on it.
            Instantiate(zidan,transform.position+Vector3.up,Quaternion.identity);
        }
    }

	private void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("me"))
        {
            Destroy(this.gameObject);
        }
    }
}
