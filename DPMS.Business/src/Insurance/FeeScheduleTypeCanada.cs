namespace DPMS.Business.Insurance
{
    /// <summary>
    /// Fee schedule types (TFeeSchedule.ScheduleType) where no insurer fee is paid: the patient or
    /// the manufacturer pays. They follow the six TFeeSchedule.FeeScheduleTypes.
    /// </summary>
    public enum FeeScheduleTypeCanada
    {
        PatientPay = 7,
        ManufacturerPay = 8
    }
}
