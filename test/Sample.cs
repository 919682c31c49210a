/// <summary>
/// Declares integer fields with differing name prefixes and access levels, one inside a
/// generated-code region.
/// </summary>
public class Sample {
    private int a;
    private int _b;
    public int c;
    int d;
    #region Generated Code
    private int e;
    #endregion
}
