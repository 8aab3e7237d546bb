namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// Role of a timer element on the screen.
    /// </summary>
    public enum TimerElementUIType
    {
        Period,
        Duty,
        Delay,
        DelayDuty,
        DeadTime,
        Duty2,
        DutyAtKHz,
        DutyCircleType,
        comboboxCountOnly,
        dutyAndTimeAndUnit,
        CounterNum,
        DUTY = Duty
    }
}
