/// <summary>
/// A player name may hold letters (any script), digits and '_'; Validate gives the first other
/// character.
/// </summary>
public static class PlayerNameValidator
{
    public static bool Validate(string name, out char invalidChar)
    {
        invalidChar = '\0';
        foreach (char c in name)
        {
            if (!char.IsLetterOrDigit(c) && c != '_')
            {
                invalidChar = c;
                return false;
            }
        }
        return true;
    }
}
