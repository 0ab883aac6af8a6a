/*
 * Indexes the Millionaire data files by the counts encoded in their names, then builds forms from
 * one matching file. The constructor fills the index once through LoadData. find maps a form size,
 * standing count and reduction to one entry. PrepareForms reads that entry's file and turns each
 * line of 1-based indices into a sorted form of matrix positions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RalnoTia.Modules
{
  public class MillionaireData
  {
    private List<Combination> data;

    public MillionaireData()
    {
      LoadData();
    }

    private bool LoadData()
    {
      data = new List<Combination>();
      var files = atData.GetFiles("Millionaire", "l?????-*.txt");

      if (files == null || files.Length == 0)
      {
        Program.trace("Could not find Millionaire Files");
        Program.MessageBoxShow("בתיקיית הנתונים של המיליונר חסרים קבצים", "אופס...", MessageBoxButtons.OK);

        return false;
      }
      foreach (var file in files)
      {
        // For a name like l08123-120, marks 8 comes from characters 1-2, nums 12 from 3-4, skips 3
        // from character 5 on, and 120 combinations from after the dash; names without exactly one
        // dash are skipped.
        var arr = Path.GetFileNameWithoutExtension(file)?.Split('-');
        if (arr?.Length == 2)
          data.Add(new Combination
          {
            marks = arr[0].Substring(1, 2).toInt(0),
            nums = arr[0].Substring(3, 2).toInt(0),
            skips = arr[0].Substring(5).toInt(0),
            combinations = arr[1].toInt(0),
            fileName = file
          });
      }

      return (data.Count > 0);
    }

    private Combination find(int NumOfGames, int standing, int Reduction, byte GamesInForm)
    {
      // Only forms of 5 to 11 games have data; anything else gives null, which Count turns into 0.
      if (GamesInForm < 5 || GamesInForm > 11)
        return null;

      int marks = GamesInForm - standing;             // Hazak
      int feasibleReduction = (marks >= 7 ? 7 : marks); // Bamuun
      // Example: 10 games with 2 standing gives marks 8, capped to 7, so a reduction of 5 looks
      // for skips 2; the first matching entry wins.
      int skips = feasibleReduction - Reduction;      // Hapchada

      return data.FirstOrDefault(ms => (ms.marks == marks && ms.nums == NumOfGames && ms.skips == skips));
    }

    internal int Count(int NumOfGames, int standing, int Reduction, Byte GamesInForm)
    {
      var ms = find(NumOfGames, standing, Reduction, GamesInForm);
      return (ms == null ? 0 : ms.combinations);
    }

    public List<int[]> PrepareForms(byte[] millionaireMatrix, byte reductions, int fromForm, int untilForm, byte games)
    {
      List<int[]> forms = new List<int[]>();
      List<int> hazak = new List<int>();
      List<int> amud = new List<int>();

      int index = 0;
      // Positions are 1-based: a cell of 1 joins amud, a cell of 4 joins hazak, and any other
      // value is ignored.
      foreach (var c in millionaireMatrix)
      {
        index++;
        if (c == 1)
          amud.Add(index);
        else if (c == 4)
          hazak.Add(index);
      }
      var ms = find(amud.Count, hazak.Count, reductions, games);
      if (ms == null)
        return forms;

      var textLines = atData.ReadLines(ms.fileName);

      index = 0;
      foreach (var l in textLines)
      {
        var line = l.Trim();
        if (string.IsNullOrWhiteSpace(line))
          continue;
        // Forms are numbered from 1 over non-blank lines only; fromForm and untilForm are
        // inclusive and are ignored when 0 or less.
        index++;
        if (fromForm > 0 && index < fromForm)
          continue;
        if (untilForm > 0 && index > untilForm)
          continue;
        int[] x = atData.fromTextToNumbers(line);
        List<int> one = new List<int>();

        if (hazak != null)
          for (int i = 0; i < hazak.Count; i++)
            one.Add(hazak[i]);
        if (x != null)
          for (int i = 0; i < x.Length; i++)
            one.Add(amud[x[i] - 1]);
        one.Sort();
        forms.Add(one.ToArray());
      }
      return forms;
    }

    public class Combination
    {
      public int nums;
      public int marks;
      public int skips;
      public int combinations;
      public string fileName;
    }
  }
}
