/// <summary>
/// Empty type; Buff uses it for the attributes that a buff changes.
/// </summary>
public class CreatureAttributes { }
