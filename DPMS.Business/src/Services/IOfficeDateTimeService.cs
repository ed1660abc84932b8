/*
 * Returns the current office date and time; because it sits behind an interface, callers can swap
 * in another clock.
 */
using System;

namespace DPMS.Business.Services
{
    public interface IOfficeDateTimeService
    {
        DateTime Now();
    }
}
