namespace DPMS.Business.Insurance.Entities
{
    //This class is for caching puprposes only so the bound calls don't all need to re-query the database
    public class InsProcCodeInfo
    {
        public int ProcCodeID { get; private set; }
        public string ProcedureCode { get; private set; }
        public string CodeAndADADesc { get; private set; }

        public InsProcCodeInfo(int procCode, string ProcedureCode, string CodeAndADADesc)
        {
            ProcCodeID = procCode;
            this.ProcedureCode = ProcedureCode;
            this.CodeAndADADesc = CodeAndADADesc;
        }
    }
}
