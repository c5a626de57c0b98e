/// <summary>
/// Carries no data; the post-attack hooks receive it, and the tests pass null instead.
/// </summary>
public class AttackResult { }
