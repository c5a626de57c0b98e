// The engine's part: builds the scene, sends Awake and Start, then runs frames.
using UnityEngine;

public static class Program {
    public static void Main() {
        GameObject game = new GameObject();
        TurnManager turns = game.AddComponent<TurnManager>();
        BattleManager battle = game.AddComponent<BattleManager>();
        battle.StunStatusSkill = new Skill();
        GameObject player = new GameObject();
        BlockMoveController mover = player.AddComponent<BlockMoveController>();
        PlayerController controller = player.AddComponent<PlayerController>();
        // TurnManager.UserActed sends UpdatePlayerTurn to this object, so Player must be set
        // before any action reaches it.
        turns.Player = player;

        GameObject[] scene = { game, player };
        // Every object gets Awake before any object gets Start, so TurnManager.Instance is already
        // set when a Start runs.
        foreach (string message in new[] { "Awake", "Start" })
            foreach (GameObject o in scene)
                o.SendMessage(message);
        // Frame sends Update in scene order, so the battle queue on the game object drains before
        // the player's components update.
        void Frame() {
            foreach (GameObject o in scene)
                o.SendMessage("Update");
        }

        controller.ActMove(GridDirection.Forward);
        Frame();
        controller.ActTurn(1);
        Frame();
        controller.ActMove(GridDirection.Left);
        Frame();
        // If each action reaches MoveTo or Turn once, Forward from facing 0 gives (0, 1), the turn
        // gives facing 1, and Left heads (1 + 3) % 4 = 0, so the player ends at (0, 2).
        Debug.Log("Player at " + mover.X + ", " + mover.Y + ", facing " + mover.Facing);

        Creature hero = new Creature { Name = "Hero", Class = new CharacterClass() };
        MonsterClass orc = new MonsterClass { Level = 10 };
        Creature monster = new Creature { Name = "Orc", Class = orc };
        // Uses the manager's own StunStatusSkill instance, because Creature.HasBuff matches buffs
        // by reference.
        StunSkill bash = new StunSkill { StatusEffect = battle.StunStatusSkill, Action = new Transform { name = "Stars" } };
        monster.PassiveSkills.Add(new CounterAttackSkill { Skill = bash, DelayAction = new Transform { name = "Swing" }, Message = "{0} hits back at {1}!" });
        battle.HandlePostAttack(monster, hero, new AttackResult());
        Frame();
        Debug.Log("Orc: " + orc.GetXpValue(orc.Level) + " XP, " + orc.GetGoldValue(orc.Level) + " gold, drop rate " + orc.GetItemDropRate(orc.Level));
    }
}
