using UnityEngine;
using System.Collections.Generic;

// Skill to Stun Target
public class StunSkill : Skill {
    public Transform Action = null;
    public int StunTime = 100;
    public int StunTimePerLevel = 0;
    public Skill StatusEffect = null;   // Status Effect Skill to take effect on target

    public override void Execute(BattleManager manager, int skillLevel, Creature executor, List<Creature> targets) {
        base.Execute(manager, skillLevel, executor, targets);
        
        // The delay is StunTime plus StunTimePerLevel per level, so a per-level value of 20 at level 3
        // gives 160 with the default StunTime.
        int TotalStun = StunTime + StunTimePerLevel * skillLevel;

        foreach (Creature creature in targets) {
            // Immune targets get no delay, status buff, stun message or visual effect.
            if (creature.Class.ImmuneToStun) {
                MessageLog.AddMessage(GameUI.FormatCreatureName(creature) + " cannot be stunned");
                continue;
            }
            manager.DelayAllCommands(creature, TotalStun);

            if (StatusEffect != null) {
                // Empty modifiers mean this one-turn buff carries only the status skill.
                Buff b = new Buff();
                b.SkillName = Name;
                b.Duration = 1;
                b.ModAttributes = new CreatureAttributes();
                b.ModStats = new CreatureState();
                b.ModResistances = new CreatureResistances();
                b.StatusSkill = StatusEffect;
                b.CombatOnly = true;
                creature.AddBuff(b);
            }

            MessageLog.AddMessage(GameUI.FormatCreatureName(executor) + " stuns " + GameUI.FormatCreatureName(creature));

            if (null != Action) {
                SpawnAction(manager, executor, Action, creature);
            }
        }
    }
}
