/*
 * Exposes one event, MinuteChanged, carrying no data beyond plain EventArgs.
 */
using System;

namespace Renbevio.Business.Services
{
    public interface ISystemClockEngine
    {
        event EventHandler MinuteChanged;
    }
}
