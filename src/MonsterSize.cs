/// <summary>
/// Size categories for monsters; Medium is the only one defined.
/// </summary>
public enum MonsterSize { Medium }
