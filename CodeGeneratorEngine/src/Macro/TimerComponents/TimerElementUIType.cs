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
        DUTY = Duty,
        DutyCircleType = Duty,
        Duty2 = DelayDuty,
        DutyAtKHz = Duty,
        dutyAndTimeAndUnit = Duty,
        CounterNum = Duty,
        comboboxCountOnly = DeadTime
    }
}
