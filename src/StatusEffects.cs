/// <summary>
/// Bit flags, so several effects combine in one value; Stun is the only one defined.
/// </summary>
[System.Flags]
public enum StatusEffects { Stun = 1 }
