/*
 * Queued event that runs its skill at level 1 against the stored target list, with the event's
 * creature as executor.
 */
using System.Collections.Generic;

public class BattleEventSkill : BattleEvent {
    List<Creature> targets;
    Skill skill;

    public BattleEventSkill(Creature creature, List<Creature> targets, Skill skill) : base(creature) {
        this.targets = targets;
        this.skill = skill;
    }

    public override void Execute(BattleManager manager) {
        skill.Execute(manager, 1, Creature, targets);
    }
}
