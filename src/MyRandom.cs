/// <summary>
/// Shared random source: Value converts one static System.Random's next double, from 0 up to 1, to
/// a float.
/// </summary>
public static class MyRandom {
    static System.Random random = new System.Random();

    public static float Value {
        get { return (float)random.NextDouble(); }
    }
}
