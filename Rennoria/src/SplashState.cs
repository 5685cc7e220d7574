/*
 * Holds static fields for a DevExpress wait dialog, a flag and two strings.
 */
using DevExpress.Utils;

internal sealed class SplashState
{
    private static WaitDialogForm ____waitForm;
    private static bool __flag;
    private static string __oldNameorAgentCode;
    private static string __newNameorAgentCode;
}
