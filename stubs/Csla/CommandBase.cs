// Stand-in for the Csla framework, written from the project's calls.
using System;

namespace Csla
{
    /// <summary>An object that runs one action through the data portal (DataPortal_Execute).</summary>
    [Serializable]
    public abstract class CommandBase<T> : Core.ICommandObject
        where T : CommandBase<T>
    {
        protected CommandBase()
        {
        }

        protected virtual void DataPortal_Execute()
        {
            throw new NotSupportedException("Execute is not implemented for " + GetType().Name);
        }
    }

    /// <summary>The criteria object handed to DataPortal_* methods.</summary>
    [Serializable]
    public abstract class CriteriaBase<T>
        where T : CriteriaBase<T>
    {
        protected CriteriaBase()
        {
        }

        /// <summary>Names the business type fetched; the stand-in's data portal does not route by it.</summary>
        protected CriteriaBase(Type objectType)
        {
        }
    }
}

namespace Csla.Core
{
    /// <summary>Marks a command object, which the data portal executes instead of saving.</summary>
    internal interface ICommandObject
    {
    }
}
