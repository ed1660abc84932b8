/*
 * Builds statement models and classifies each one by ageing type and by letter type. It also
 * converts a model into a report model and uploads or deletes a statement's stored report,
 * reporting success as a bool.
 */
using System.Collections.Generic;
using DPMS.Business.Letters;
using DPMS.Business.Statements;

namespace DPMS.Business.Services.Statements
{
    public interface IStatementService
    {
        List<StatementModel> GenerateStatements();
        string GetAgeingType(StatementModel sModel);
        LetterManager.LetterType GetLetterType(StatementModel sModel);

        bool UploadStatement(StatementReportModel statement, System.IO.Stream statementStream);
        bool DeleteStatement(StatementReportModel statement);
        StatementReportModel ToStatementReportModel(StatementModel statement);
    }
}
