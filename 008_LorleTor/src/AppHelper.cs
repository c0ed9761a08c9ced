/*
 * Ends the running application through Unity's Application.Quit.
 */
using UnityEngine;

public static class AppHelper
{
    public static void Quit()
    {
        Application.Quit();
    }
}
