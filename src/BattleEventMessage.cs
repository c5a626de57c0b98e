/*
 * Queued event that adds its text to MessageLog when BattleManager.Update reaches it.
 */
using UnityEngine;

public class BattleEventMessage : BattleEvent {
    string text;

    public BattleEventMessage(Creature creature, string text, Color color) : base(creature) {
        this.text = text;
    }

    public override void Execute(BattleManager manager) {
        MessageLog.AddMessage(text);
    }
}
