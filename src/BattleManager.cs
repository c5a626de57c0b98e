/*
 * Queues battle events and drains the whole queue on each Update, lowest Delay first; events
 * queued by a running event also run before Update returns.
 */
using System.Collections.Generic;
using UnityEngine;

public class BattleManager : MonoBehaviour {
    public Skill StunStatusSkill;
    List<BattleEvent> events = new List<BattleEvent>();

    public void AddEvent(BattleEvent battleEvent, int index) {
        // A negative index appends, and other positions set the order among equal delays; an index
        // above Count throws.
        events.Insert(index < 0 ? events.Count : index, battleEvent);
    }

    public void DelayAllCommands(Creature creature, int ticks) {
        // Affects only events that are already queued.
        foreach (BattleEvent e in events)
            if (e.Creature == creature)
                e.Delay += ticks;
    }

    public void HandlePostAttack(Creature target, Creature attacker, AttackResult result) {
        foreach (PassiveSkill skill in target.PassiveSkills)
            skill.HandlePostAttack(this, target, attacker, result);
    }

    // Runs the queue, least delayed first and in queue order among equals.
    void Update() {
        while (events.Count > 0) {
            BattleEvent next = events[0];
            // For example, delays [5, 0, 0] run second, third, then first.
            foreach (BattleEvent e in events)
                if (e.Delay < next.Delay)
                    next = e;
            // The event is removed before Execute, so one that throws is not retried by the next
            // Update.
            events.Remove(next);
            next.Execute(this);
        }
    }
}
