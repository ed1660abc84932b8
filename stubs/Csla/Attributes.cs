// Stand-in for the Csla framework, written from the project's calls.
using System;

namespace Csla
{
    /// <summary>Marks a data portal method that runs on the client; every call here runs locally.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RunLocalAttribute : Attribute
    {
    }

    public enum TransactionalTypes
    {
        /// <summary>The method runs inside a System.Transactions.TransactionScope that commits when it returns.</summary>
        TransactionScope,
        /// <summary>The method handles its own transaction.</summary>
        Manual,
    }

    /// <summary>Says how the data portal wraps the method in a transaction.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class TransactionalAttribute : Attribute
    {
        public TransactionalAttribute(TransactionalTypes transactionType)
        {
            TransactionType = transactionType;
        }

        public TransactionalTypes TransactionType { get; private set; }
    }

    /// <summary>Marks the method the child data portal calls to fetch a child, whatever its name.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class FetchChildAttribute : Attribute
    {
    }
}
