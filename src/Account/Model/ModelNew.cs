/*
 * Keeps state shared across the assembly as internal static fields on ModelNew, and defines
 * property-only classes that each carry a single record. The static fields start as empty strings
 * or zero and last for the whole process, so a value one caller writes stays visible to every
 * later reader until something overwrites it. The record classes hold no logic, and every one
 * except responcebody carries Comp_ID and User_ID alongside its own columns.
 */
using System;

namespace Account.Model
{
    public partial class ModelNew
    {

        /// <summary>
        /// There is one copy of each static field per process, not one per ModelNew instance, and
        /// reading a field before anything assigns it gives an empty string rather than null.
        /// </summary>
        internal static string globalteams = "";
        internal static string globaledit = "";

        internal static string globalopenform = "";
        /// <summary>
        /// There are twelve team slots, globalTeamA through globalTeamL, and each is a separate
        /// field rather than an array element, so code that walks them must name every field.
        /// </summary>
        internal static string globalTeamA = "";
        internal static string globalTeamB = "";
        internal static string globalTeamC = "";
        internal static string globalTeamD = "";
        internal static string globalTeamE = "";
        internal static string globalTeamF = "";
        internal static string globalTeamG = "";
        internal static string globalTeamH = "";
        internal static string globalTeamI = "";
        internal static string globalTeamJ = "";
        internal static string globalTeamK = "";
        internal static string globalTeamL = "";
        /// <summary>
        /// Starts at zero, and nothing here ties it to how many of the twelve team slots are
        /// filled, so callers must keep it in step themselves.
        /// </summary>
        internal static int globalTeamLenth = 0;
        internal static string globalCupName = "";
        internal static string globalbyaccount = "";
        internal static string globalpid = "";
        internal static string globalfromclose = "";
        internal static string globaleditsodacode = "";

        internal static string globalpartneronoff = "";

       

        internal static string globalthpartyname1 = "";

       internal static string globalthpartyname2 = "";

        internal static string globalpartycode = "";
        /// <summary>
        /// Amounts are held as strings, so any arithmetic needs a parse first, and the empty
        /// starting value does not parse as a number.
        /// </summary>
        internal static string globalteamoneamount = "";
        internal static string globalteamtwoamount = "";
        internal static string globalteamteatoneamount = "";
        internal static string globalteamteattwoamount = "";
        internal static string globalteamteatthreeamount = "";
         internal static string globalpartyamount = "";

        internal static string globalpartyeventid = "";

        internal static string globalmatchname = "";

        internal static string globaleventname = "";
        internal static string globalmtypename = "";
        internal static string globalformname = "";

        internal static string globalfromdate = "";
        internal static string globaltodate = "";
        internal static string globalsodacodeedit = "";
        internal static string globalopenreport = "";


        /// <summary>
        /// Besides globalTeamLenth, these are the only int fields, and both start at zero.
        /// </summary>
        internal static int globalHid = 0;
        internal static int globalrowselect = 0;
       
        

    }

    /// <summary>
    /// Unlike the other records, this class names its creation time and status with a User_ prefix
    /// instead of using createdate and tstatus, and it adds an expiry time.
    /// </summary>
    public class Users
    {
        public int id { get; set; }
        public string Comp_ID { get; set; }
        public string User_ID { get; set; }
        public string User_Name { get; set; }
        public string User_No { get; set; }
        public string User_Pass { get; set; }
        public DateTime User_Create_Date { get; set; }
        public string User_Type { get; set; }
        public string User_Status { get; set; }
        public DateTime User_Exp_Date { get; set; }

    }

    /// <summary>
    /// Has the same columns as test except that it has no teamC.
    /// </summary>
    public class oneday
    {
        public int id { get; set; }
        public string teamA { get; set; }
        public string teamB { get; set; }
        public DateTime createdate { get; set; }
        public string tstatus { get; set; }
        public string Comp_ID { get; set; }
        public string User_ID { get; set; }

        public string EVENTID { get; set; }
    }



    /// <summary>
    /// Carries nothing but a status string.
    /// </summary>
    public class responcebody
    {
        
        public string status { get; set; }
    }

    public class test
    {
        public int id { get; set; }
        public string teamA { get; set; }
        public string teamB { get; set; }
        public string teamC { get; set; }
        public DateTime createdate { get; set; }
        public string tstatus { get; set; }
        public string Comp_ID { get; set; }
        public string User_ID { get; set; }
        public string EVENTID { get; set; }
    }

    /// <summary>
    /// Has the same shape as oneday, with A and B in place of teamA and teamB.
    /// </summary>
    public class session
    {
        public int id { get; set; }
        public string A { get; set; }
        public string B { get; set; }
        public DateTime createdate { get; set; }
        public string tstatus { get; set; }
        public string Comp_ID { get; set; }
        public string User_ID { get; set; }

        public string EVENTID { get; set; }
    }
    public partial class updown
    {
        /// <summary>
        /// This part of the partial class has no id property, unlike khado, which otherwise has the
        /// same fields.
        /// </summary>
        public string A { get; set; }
        public DateTime createdate { get; set; }
        public string tstatus { get; set; }
        public string Comp_ID { get; set; }
        public string User_ID { get; set; }
     
    }

    public class khado
    {
        public int id { get; set; }
        public string A { get; set; }
        public DateTime createdate { get; set; }
        public string tstatus { get; set; }
        public string Comp_ID { get; set; }
        public string User_ID { get; set; }

    }

    /// <summary>
    /// Every column except id and createdate is a string, so values such as open_bal, party_limit
    /// and the partner and commission columns keep whatever text they are given, with no range or
    /// format enforced here.
    /// </summary>
    public class party
    {
        public int id { get; set; }
        public string party_code { get; set; }
        public string party_name { get; set; }
        public string city { get; set; }
        public string phoneno { get; set; }
        public string ptype { get; set; }

        public string open_bal { get; set; }

        /// <summary>
        /// There are three partner slots, each a cd value paired with a per value, under matching
        /// one, two and three suffixes.
        /// </summary>
        public string partner_cd_one { get; set; }
        public string partner_per_one { get; set; }

        public string partner_cd_two { get; set; }
        public string partner_per_two { get; set; }
         
        public string partner_cd_three { get; set; }
        public string partner_per_three { get; set; }

        public string th_party_comm_one { get; set; }
        public string th_party_comm_one_two { get; set; }

        public string session_comm_A_party { get; set; }
        public string session_comm_A_thparty { get; set; }
        public string session_comm_B_party { get; set; }
        public string session_comm_B_thparty { get; set; }

        public string Oneday_comm_party { get; set; }
        public string Oneday_comm_thparty { get; set; }
        public string test_comm_party { get; set; }
        public string test_comm_thparty { get; set; }

        public string view_gen { get; set; }
        public string party_limit { get; set; }
        public string remark { get; set; }


        public DateTime createdate { get; set; }
        public string tstatus { get; set; }
        public string Comp_ID { get; set; }
        public string User_ID { get; set; }
        /// <summary>
        /// bal is separate from open_bal, both are strings, and nothing in this class keeps them
        /// consistent.
        /// </summary>
        public string bal { get; set; }
    }

    /// <summary>
    /// Pairs pcode with pbal and hcode with hbal, all as strings, plus a free-text remark.
    /// </summary>
    public class hawala
    {
        public int id { get; set; }
        public string pcode { get; set; }
        public string hcode { get; set; }
        public string pbal { get; set; }
        public string hbal { get; set; }
        public string remark { get; set; }

        public DateTime createdate { get; set; }
        public string tstatus { get; set; }
        public string Comp_ID { get; set; }
        public string User_ID { get; set; }
    }


}
