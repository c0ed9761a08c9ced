/// <summary>
/// A player name may hold letters (any script), digits, '_' and spaces (as Facebook names do);
/// Validate gives the first other character.
/// </summary>
public static class PlayerNameValidator
{
    public static bool Validate(string name, out char invalidChar)
    {
        invalidChar = '\0';
        foreach (char c in name)
        {
            if (!char.IsLetterOrDigit(c) && c != '_' && c != ' ')
            {
                invalidChar = c;
                return false;
            }
        }
        return true;
    }
}
