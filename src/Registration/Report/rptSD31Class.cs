/*
 * Declares an empty public class. It has only a parameterless constructor and holds no state or
 * behaviour.
 */
namespace Sysaza.Client.WinApp.Registration.Report
{
    using Sysaza;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;


   public class rptSD31Class 
   {
       public rptSD31Class()
       {
           
       }
       
   }
}
