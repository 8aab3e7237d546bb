namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// A rule that is handed the pin-set rule it was created for.
    /// </summary>
    public interface IPinSetRuleRelated
    {
        PinSetRuleInformation RuleInformation { get; set; }
    }
}
