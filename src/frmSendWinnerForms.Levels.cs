namespace RalnoTia
{
    // The ordinal words live apart from the sending window, so the Toto results window can name
    // prize levels while that window waits for the Winner screen.
    public partial class frmSendWinnerForms
    {
        /// <summary>
        /// Ordinal words for 0..10; any other value gives "????".
        /// </summary>
        public static string NumberToLevel(int n)
        {
            switch (n)
            {
                case 0: return "אפסי";
                case 1: return "ראשון";
                case 2: return "שני";
                case 3: return "שלישי";
                case 4: return "רביעי";
                case 5: return "חמישי";
                case 6: return "שישי";
                case 7: return "שביעי";
                case 8: return "שמיני";
                case 9: return "תשיעי";
                case 10: return "עשירי";
            }
            return "????";
        }
    }
}
