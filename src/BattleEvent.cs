/// <summary>
/// Base of queued battle steps: BattleManager.Update runs the lowest Delay first, and ties run in
/// queue order.
/// </summary>
public abstract class BattleEvent {
    public Creature Creature;
    public int Delay;

    protected BattleEvent(Creature creature) {
        Creature = creature;
    }

    public abstract void Execute(BattleManager manager);
}
