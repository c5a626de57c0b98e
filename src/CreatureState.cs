/// <summary>
/// Empty type; Buff uses it for the stats that a buff changes.
/// </summary>
public class CreatureState { }
