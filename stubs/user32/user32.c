/*
 * Stand-in for the Windows user32.dll functions that Utility.clsCmbBoxCtrl calls to right-align the
 * edit box of combo boxes. Mono has no Win32 combo box window to give: GetComboBoxInfo reports
 * failure, so the code leaves the combo boxes as they are. Built as libuser32.so beside PT.exe
 * (src/PT.csproj, not on Windows), where Mono looks for "user32.dll" first.
 */
int GetComboBoxInfo(void *hwndCombo, void *pcbi)
{
    return 0;
}

int GetWindowLong(void *hWnd, int nIndex)
{
    return 0;
}

int SetWindowLong(void *hWnd, int nIndex, int dwNewLong)
{
    return 0;
}
