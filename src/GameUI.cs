/// <summary>
/// Gives a creature's display name, its Name as is; a null creature throws.
/// </summary>
public static class GameUI {
    public static string FormatCreatureName(Creature creature) {
        return creature.Name;
    }
}
