/// <summary>
/// Class traits; the battle test expects ImmuneToStun to keep its creature from being stunned.
/// </summary>
public class CharacterClass {
    public bool ImmuneToStun;
}
