/*
 * Holds one record as public auto-properties. noTeam is the only int and defaults to zero, while
 * sDay, sMonth and sYear keep a date as three separate strings.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
  public  class rptTeamSelectionEntity
    {
      public string TeamNo { get; set; }

      public int noTeam { get; set; }

      public string kat { get; set; }

      public string sMonth { get; set; }

      public string sYear { get; set; }

      public string MTB { get; set; }

      public string Province { get; set; }

      public string sDay { get; set; }

      public string Place { get; set; }

      public string Amphor { get; set; }



      
    }
}
