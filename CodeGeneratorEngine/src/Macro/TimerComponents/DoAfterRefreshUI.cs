namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// Description of DoAfterRefreshUI.
    /// </summary>
    public delegate void DoAfterRefreshUI(object sender, RefreshUIArgs args);
}
