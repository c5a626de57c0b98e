/*
 * Holds a combatant's name, class, status flags and passive skills, plus buffs that can only be
 * added and looked up.
 */
using System.Collections.Generic;

public class Creature {
    public string Name;
    public CharacterClass Class;
    public StatusEffects StatusEffects;
    public List<PassiveSkill> PassiveSkills = new List<PassiveSkill>();
    List<Buff> buffs = new List<Buff>();

    public void AddBuff(Buff buff) {
        buffs.Add(buff);
    }

    public bool HasBuff(Skill statusSkill) {
        // Compares references, so only that exact Skill instance counts; a null argument matches
        // buffs that have no StatusSkill.
        return buffs.Exists(b => b.StatusSkill == statusSkill);
    }
}
