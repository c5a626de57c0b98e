/// <summary>
/// Empty type that holds no behaviour data.
/// </summary>
public class MonsterBehaviourSet { }
