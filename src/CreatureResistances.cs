/// <summary>
/// Empty type; Buff uses it for the resistances that a buff changes.
/// </summary>
public class CreatureResistances { }
