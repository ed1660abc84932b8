namespace DPMS.Data
{
    /// <summary>
    /// The tLetters.LetterClass values the word processor files its documents under (inferred from
    /// ocaAccounting.LetterClass: a letter written in the word processor is a free-form one).
    /// </summary>
    public static class eLetterClass
    {
        public const int Letter = (int)DPMS.Business.Utilities.ocaAccounting.LetterClass.FREE_FORM;
    }
}
