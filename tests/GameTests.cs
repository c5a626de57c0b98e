/*
 * Builds small scenes by hand and drives Awake, Start and Update through SendMessage, as the
 * engine would. The player test checks that a queued move waits out a pause and then runs once,
 * and that a turn given in OthersOnly mode has no effect. The battle tests check event order under
 * stun and delay and the counter's output, and the monster test fixes the rewards for given
 * levels.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class PlayerTests {
    [Fact]
    public void ActionRunsOnceInPlayersTurn() {
        GameObject game = new GameObject();
        TurnManager turns = game.AddComponent<TurnManager>();
        GameObject player = new GameObject();
        BlockMoveController mover = player.AddComponent<BlockMoveController>();
        PlayerController controller = player.AddComponent<PlayerController>();
        turns.Player = player;
        game.SendMessage("Awake");
        player.SendMessage("Start");
        void Frame() => player.SendMessage("Update");

        // Turn(-1) from facing 0 gives (0 - 1 + 4) % 4 = 3.
        controller.ActTurn(-1);
        Frame();
        turns.Paused = true;
        controller.ActMove(GridDirection.Right);
        Frame();
        Assert.Equal(0, mover.Y);
        turns.Paused = false;
        Frame();
        Frame();
        turns.Mode = TurnManager.TurnMode.OthersOnly;
        controller.ActTurn(1);
        Frame();
        turns.Mode = TurnManager.TurnMode.UserOnly;
        Frame();
        // Right from facing 3 heads (3 + 1) % 4 = 0, one step along +Y. Y of 1 after two unpaused
        // frames means the move ran once, and facing 3 means the OthersOnly turn never applied.
        Assert.Equal((0, 1, 3), (mover.X, mover.Y, mover.Facing));
    }
}

public class BattleTests {
    /// <summary>
    /// xUnit makes a new instance for each test, so these fields start fresh, but MessageLog and
    /// Console are static and carry over.
    /// </summary>
    BattleManager battle = new GameObject().AddComponent<BattleManager>();
    Creature hero = new Creature { Name = "Hero", Class = new CharacterClass() };
    Creature orc = new Creature { Name = "Orc", Class = new CharacterClass() };

    [Fact]
    public void StunDelaysAndBlocksCounter() {
        MessageLog.Messages.Clear();
        battle.StunStatusSkill = new Skill();
        Creature golem = new Creature { Name = "Golem", Class = new CharacterClass { ImmuneToStun = true } };
        orc.PassiveSkills.Add(new CounterAttackSkill { Skill = new Skill(), Message = "counter" });
        foreach (Creature c in new[] { orc, golem, hero })
            battle.AddEvent(new BattleEventMessage(c, c.Name + " acts", Color.red), -1);

        // Hero's queued message now has Delay 50, which places it last.
        battle.DelayAllCommands(hero, 50);
        new StunSkill { StatusEffect = battle.StunStatusSkill, StunTime = 1 }.Execute(battle, 1, hero, new List<Creature> { orc, golem });
        battle.HandlePostAttack(orc, hero, null);
        battle.gameObject.SendMessage("Update");

        // Golem's line comes before Orc's even though Orc was queued first, so the stun pushed
        // Orc's event back, and no "counter" line appears.
        Assert.Equal(new[] { "Hero stuns Orc", "Golem cannot be stunned", "Golem acts", "Orc acts", "Hero acts" }, MessageLog.Messages);
        Assert.False(golem.HasBuff(battle.StunStatusSkill));
    }

    [Fact]
    public void CounterQueuesUnlessStunned() {
        CounterAttackSkill counter = new CounterAttackSkill { Skill = new StunSkill(), DelayAction = new Transform { name = "Swing" }, Message = "{0} counters {1}" };
        orc.PassiveSkills.Add(counter);
        orc.StatusEffects = StatusEffects.Stun;
        System.IO.StringWriter output = new System.IO.StringWriter();
        System.Console.SetOut(output);

        battle.HandlePostAttack(orc, hero, null);
        counter.ActiveDuringStun = true;
        battle.HandlePostAttack(orc, hero, null);
        battle.gameObject.SendMessage("Update");

        // Instantiate prints "Swing" for the DelayAction, and the message is formatted with the
        // target Orc in {0} and the attacker Hero in {1}.
        Assert.Equal("Counter failed due to stun\nSwing\nOrc stuns Hero\nOrc counters Hero\n", output.ToString());
    }
}

public class MonsterTests {
    [Fact]
    public void RewardsFollowTheLevel() {
        MonsterClass monster = new MonsterClass();
        Assert.Equal(498, monster.GetXpValue(10));
        Assert.Equal(55, monster.GetGoldValue(10));
        // Both values are compared after rounding to 4 decimal places.
        Assert.Equal(0.0379, monster.GetItemDropRate(10), 4);
        Assert.Equal(14, monster.GetGoldValue(4));
    }
}
