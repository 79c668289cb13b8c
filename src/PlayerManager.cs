using UnityEngine;

public class PlayerManager : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // Requires a Player component on the same object; without one GetComponent returns null
        // and the Move call throws.
        Player player = GetComponent<Player>();
        player.Move(new Vector2(100, 150));
    }

    // Update is called once per frame
    void Update()
    {
    }
}
