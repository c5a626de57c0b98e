/*
 * Queues one pending player action (idle, move or turn) and hands it to a BlockMoveController. The
 * Act methods overwrite the pending action, so only the latest request survives; Update signals
 * TurnManager while one is pending, and UpdatePlayerTurn carries it out and clears it.
 */
using UnityEngine;

[RequireComponent(typeof(BlockMoveController))]
public class PlayerController : MonoBehaviour {
    public void ActIdle(){
        m_nextAction = new UserAction(UserActions.Idle);
    }
    public void ActMove(GridDirection dir){
        m_nextAction = new UserAction(UserActions.Move);
        m_nextAction.direction = dir;
    }
    public void ActTurn(int rot){
        m_nextAction = new UserAction(UserActions.Turn);
        m_nextAction.rotation = rot;
    }
    private UserAction m_nextAction;
    private BlockMoveController m_mover;

    private class UserAction {
        public UserAction(UserActions actionType){
            action = actionType;
        }
        public UserActions action;
        public GridDirection direction;
        public int rotation;
    }

    private enum UserActions {
        Move,
        Turn,
        Idle
    }

    void Start(){
        m_mover = GetComponent<BlockMoveController>();
    }
	// Update is called once per frame
	void Update () {
        // While paused the pending action is kept, not dropped.
        if(TurnManager.Instance.Paused){
            return;
        }

        // Outside user-only mode any queued input is discarded, so a request made then is not
        // acted on later.
        if(TurnManager.Instance.Mode != TurnManager.TurnMode.UserOnly){
            m_nextAction = null;
            return;
        }

        if(m_nextAction != null){    
            TurnManager.Instance.UserActed();
        }
	}
    void UpdatePlayerTurn(){
        if(m_nextAction != null){
            switch(m_nextAction.action){
                case UserActions.Idle:
                    break;
                case UserActions.Move:
                    m_mover.MoveTo(m_nextAction.direction);
                    break;
                case UserActions.Turn:
                    m_mover.Turn(m_nextAction.rotation);
                    break;
            }
            // Clearing here stops Update from signalling UserActed again for the same action.
            m_nextAction = null;
        }
    }
}
