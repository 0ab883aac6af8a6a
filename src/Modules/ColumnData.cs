/*
 * Holds one column's lines array, game and Shita value in readonly fields, filled from separate
 * arguments or from a totoColumn.
 */
namespace RalnoTia.Modules
{
  public class ColumnData
  {
    public readonly int[] lines;
    public readonly int game;
    public readonly Controls.Shita shita;

    public ColumnData(int[] l, int g, Controls.Shita s)
    {
      lines = l;
      game = g;
      shita = s;
    }

    public ColumnData(Controls.totoColumn t)
    {
      lines = t.Lines;
      game = t.Game;
      shita = t.ShitaNum;
    }
  }
}
