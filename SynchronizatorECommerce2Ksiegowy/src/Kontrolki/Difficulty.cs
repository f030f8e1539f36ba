namespace Evrotec.DifficultyLevels
{
    /// <summary>
    /// Poziom trudności ustawienia, od najłatwiejszego do najtrudniejszego. The settings window
    /// shows a control only when its level is not above the level the user chose. The Polish
    /// names come from an older version of the tabs and stand for the same levels.
    /// </summary>
    public enum Difficulty
    {
        Kid = 0,
        Student = 1,
        Easy = 2,
        Basic = 3,
        Podstawowy = Basic,
        Normal = 4,
        Normalny = Normal,
        Hard = 5,
        Advanced = 6
    }
}
