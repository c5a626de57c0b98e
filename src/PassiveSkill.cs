/// <summary>
/// Skill with a post-attack hook, empty by default, that BattleManager.HandlePostAttack calls;
/// FormatMessageString puts the target in {0} and the attacker in {1}, so "{0} counters {1}" gives
/// "Orc counters Hero".
/// </summary>
public class PassiveSkill : Skill {
    public string Message;

    public virtual void HandlePostAttack(BattleManager manager, Creature target, Creature attacker, AttackResult result) { }

    public string FormatMessageString(string message, Creature target, Creature attacker) {
        return string.Format(message, GameUI.FormatCreatureName(target), GameUI.FormatCreatureName(attacker));
    }
}
