/*
 * Holds the shape of structured fill data: a set holds a list of entries, and each entry has an
 * id, two integer lists, a string, a string list and a statParams value.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Media;
using ToolControls.Controls;
using RalnoTia.Controls;

namespace RalnoTia
{
	#region מחלקה להמרת נתונים מובנים למילוי מהיר

	public class TotoFillData
	{
		public int id { get; set; }
		public List<int> bets { get; set; }
		public List<int> batim { get; set; }
		public string Shita { get; set; }
		public List<string> ShitaBait { get; set; }
		public statParams stats { get; set; }
	}

	public class TotoFillDataSet
	{
		public List<TotoFillData> sets { get; set; }
	}

	#endregion
}
