/*
 * Row linking a procedure code (ProcCodeNum) to an explosion code, with tooth, surface, office and
 * a deleted flag. ExplosionNum is read-only.
 */
using DPMS.Business.Interfaces;
using System;

namespace DPMS.Business.Insurance
{
    public interface IInsExplosion
    {
        bool Deleted
        {
            get;
            set;
        }

        DateTime Dtmodfd
        {
            get;
            set;
        }

        int ExplosionCodeNum
        {
            get;
            set;
        }

        int ExplosionNum { get; }

        int OfficeID
        {
            get;
            set;
        }

        int ProcCodeNum
        {
            get;
            set;
        }

        /// <summary>
        /// Surface is an int that callers set. SurfaceString has only a getter, so its text comes
        /// from the implementation.
        /// </summary>
        int Surface
        {
            get;
            set;
        }

        string SurfaceString { get; }

        string Tooth
        {
            get;
            set;
        }
    }
}
