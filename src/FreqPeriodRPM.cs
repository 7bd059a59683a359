using System;

namespace JI_820_AppRelease1
{
    public partial class FreqPeriodRPM
    {
    }
}
