/*
 * Holds turn settings reached through a static Instance that Awake sets; UserActed sends
 * UpdatePlayerTurn to the components of the Player object.
 */
using UnityEngine;

public class TurnManager : MonoBehaviour {
    public enum TurnMode { UserOnly, OthersOnly }

    public static TurnManager Instance;
    public bool Paused;
    public TurnMode Mode;
    public GameObject Player;

    void Awake() {
        Instance = this;
    }

    public void UserActed() {
        Player.SendMessage("UpdatePlayerTurn");
    }
}
