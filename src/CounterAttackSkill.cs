using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Passive skill that lets a creature strike back at whoever just attacked it.
/// </summary>
public class CounterAttackSkill : PassiveSkill
{
    public Skill Skill;
    public Transform DelayAction; // 被反击时延迟播放的动作
    public bool ActiveDuringStun = false; // 被击晕的状态下是否还能反击
    public float SuccessRate = 1.0f; // 反击成功率

    /// <summary>
    /// Has no effect; the counter comes from HandlePostAttack.
    /// </summary>
    public override void Execute(
        BattleManager manager,
        int skillLevel,
        Creature executor,
        List<Creature> targets)
    {

    }

    public override void HandlePostAttack(
        BattleManager manager,
        Creature target,
        Creature attacker,
        AttackResult result)
    {
        if (!ActiveDuringStun)
        {
            // A stun is detected either by the Stun flag bit or by a buff from the manager's
            // StunStatusSkill.
            if ((target.StatusEffects & StatusEffects.Stun) == StatusEffects.Stun
                || target.HasBuff(manager.StunStatusSkill))
            {
                Debug.Log("Counter failed due to stun");
                return;
            }
        }

        // With SuccessRate 0.3, a roll of 0.5 gives no counter and a roll of 0.2 gives one.
        if (MyRandom.Value <= SuccessRate)
        {
            // 动作
            if (null != DelayAction)
            {
                // Events are queued in this order: delay action, counter skill, message.
                manager.AddEvent(new BattleEventAction(target, DelayAction), -1);
            }

            List<Creature> targets = new List<Creature>();
            targets.Add(attacker);
            // Roles swap here: the attacked creature casts the skill, and the attacker is its only
            // target.
            manager.AddEvent(new BattleEventSkill(target, targets, Skill), -1);
            manager.AddEvent(new BattleEventMessage(target, FormatMessageString(Message, target, attacker), Color.red), -1);
        }
    }
}
