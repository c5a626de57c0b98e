/// <summary>
/// Plain record of a buff; Creature.HasBuff matches it only by its StatusSkill reference.
/// </summary>
public class Buff {
    public string SkillName;
    public int Duration;
    public CreatureAttributes ModAttributes;
    public CreatureState ModStats;
    public CreatureResistances ModResistances;
    public Skill StatusSkill;
    public bool CombatOnly;
}
