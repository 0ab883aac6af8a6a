/*
 * Plain holder of one Toto round's begin and end dates, number and id, all as strings.
 */
namespace RalnoTia.Modules
{
  public class TotoRound
  {
    public string roundBeginDate { get; set; }
    public string roundEndDate { get; set; }
    public string roundNum { get; set; }
    public string roundId { get; set; }
  }
}
