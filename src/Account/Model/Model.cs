/*
 * Plain data classes with auto-implemented get/set properties and no behavior, used to carry entry
 * rows, results, report rows, settings, users and game lists between other code. No class
 * references another. None of them checks or converts its values, so any rule about format or
 * range belongs to the code that fills or reads them. Most numeric-looking values, such as
 * amounts, rates and commissions, are strings and must be parsed by callers. A few report classes
 * type amount as double or float instead.
 */
using System;


namespace Account.Model
{
    /// <summary>
    /// Entry with two team names. Apart from teamC in testentry, its properties match testentry
    /// name for name, so a change to a shared field may need to be made in both classes.
    /// </summary>
    public class onedayentry
    {
        public int id { get; set; }
        public string teventname { get; set; }
        public string teamA { get; set; }
        public string teamB { get; set; }
        public string ty { get; set; }
        /// <summary>
        /// amount and rate are strings with no numeric check here, so empty or non-numeric text
        /// passes through unchanged until a caller parses it.
        /// </summary>
        public string amount { get; set; }
        public string rate { get; set; }
        public string party { get; set; }
        public string sodacd { get; set; }
        public string party_comm { get; set; }
        public string th_party_comm { get; set; }
        /// <summary>
        /// createdate is a non-nullable DateTime, so an entry built without setting it holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime createdate { get; set; }
        public string tstatus { get; set; }
        public string Comp_ID { get; set; }
        public string User_ID { get; set; }
        public string evid { get; set; }

        public string remark { get; set; }
        public string BETTEAM { get; set; }

        public string Wcommi { get; set; }
        public string WP { get; set; }
    }
    public class testentry
    {
        public int id { get; set; }
        public string teventname { get; set; }
        public string teamA { get; set; }
        public string teamB { get; set; }
        /// <summary>
        /// teamC is the only property testentry has that onedayentry lacks.
        /// </summary>
        public string teamC { get; set; }
        public string ty { get; set; }
        public string amount { get; set; }
        public string rate { get; set; }
        public string party { get; set; }
        public string sodacd { get; set; }
        public string party_comm { get; set; }
        public string th_party_comm { get; set; }
        public DateTime createdate { get; set; }
        public string tstatus { get; set; }
        public string Comp_ID { get; set; }
        public string User_ID { get; set; }
        public string evid { get; set; }

        public string remark { get; set; }
        public string BETTEAM { get; set; }

        public string Wcommi { get; set; }
        public string WP { get; set; }
    }
    public partial class sessionentry
    {
        /// <summary>
        /// Remark is capitalized here, while the entry classes use remark, so any case-sensitive
        /// name-based mapping treats the two as different properties.
        /// </summary>
        public string Remark { get; set; }

        public string Wcommi { get; set; }
        public string WP { get; set; }
    }
    /// <summary>
    /// run and dbSharePer are ints, so they cannot hold fractional values. dbM2M is a double, and
    /// the market, runner and winner identifiers are strings.
    /// </summary>
    public class sessionM2m
    {
        public int run { get; set; }
        public string stMarketID { get; set; }
        public string stRunnerName { get; set; }
        public string stWinnerID { get; set; }
        public double dbM2M { get; set; }
        public int dbSharePer { get; set; }
    }

    public class TeamNameResult
    {
        public string tname { get; set; }

    }

    /// <summary>
    /// WTeam is an int, while team names elsewhere in these classes are strings, so whatever fills
    /// it must supply a number. SRIAMT is kept as text.
    /// </summary>
    public class AddResult
    {
        public string EventId { get; set; }
        public string Mtype { get; set; }
        public int WTeam { get; set; }
        public string Result { get; set; }
        public string Comp_ID { get; set; }
        public string User_ID { get; set; }

        public string SRIAMT { get; set; }
    }






    /// <summary>
    /// id is a string here but an int in the entry classes, so moving an id between them needs a
    /// conversion.
    /// </summary>
    public class GetReportOne
    {

        public string tnameA { get; set; }
        public string tnameB { get; set; }
        public string amount { get; set; }
        public DateTime tdatetime { get; set; }
        public string mtype { get; set; }
        public string id { get; set; }

    }

    /// <summary>
    /// A_Status is the only status-like field in the report classes and is held as a string.
    /// </summary>
    public class GetReportTwo
    {
        public string soda { get; set; }
        public string amount { get; set; }
        public DateTime tdatetime { get; set; }
        public string result { get; set; }
        public string mtype { get; set; }
        public string A_Status { get; set; }
    }

    public class GetMatchReport
    {
        public string tnameA { get; set; }
        public string tnameB { get; set; }
        public DateTime tdatetime { get; set; }
        public string mtype { get; set; }
        public string result { get; set; }
        public string eventid { get; set; }
    }

    public class GetMatchSummary
    {
        public string eventid { get; set; }
        public string mtype { get; set; }
        public string party { get; set; }
        public string partyfullname { get; set; }
        public string amount { get; set; }
        public DateTime tdatetime { get; set; } 
        public string result { get; set; }
    }

    public class GetSodaView
    {
        public string TeamA { get; set; }
        public string TeamB { get; set; }
        public string PartyName { get; set; }
        public string PartyFullName { get; set; }
        public string EventId { get; set; }
        public string soda { get; set; }
        public string amount { get; set; }
        public DateTime tdatetime { get; set; }
        public string result { get; set; }
        public string mtype { get; set; }
    }

    /// <summary>
    /// amount is a double here but a string in GetSodaView and GetMatchSummary. tik is a bool, so
    /// it reads false when not set.
    /// </summary>
    public class GetPartyGeneralReport
    {
        public string TeamA { get; set; }
        public string TeamB { get; set; }
        public double amount { get; set; }
        public DateTime tdatetime { get; set; }
        public string mtype { get; set; }
        public string EventId { get; set; }
        public string result { get; set; }
        public string PartyName { get; set; }
        public string PartyFullName { get; set; }
        public bool tik { get; set; }
    }

    /// <summary>
    /// Carries a tik value for one party and event pair, along with the Comp_ID and User_ID strings
    /// used by the entry classes.
    /// </summary>
    public class AddTikMod
    {
        public string partyname { get; set; }
        public string eventid { get; set; }
        public bool tik { get; set; }
        public string Comp_ID { get; set; }
        public string User_ID { get; set; }
    }

    /// <summary>
    /// amount is a float, so values copied from the double in GetPartyGeneralReport keep only about
    /// seven significant digits. For example, 12345678.9 becomes 12345679.
    /// </summary>
    public class GetAllGeneralReport
    {
        public string PartyName { get; set; }
        public string PartyFullName { get; set; }
        public float amount { get; set; }
        public bool tik { get; set; }
    }
    /// <summary>
    /// Same shape as Gettestm2mMod without t3. party_comm and th_party_comm mirror the string
    /// commission fields on onedayentry.
    /// </summary>
    public class GetOnedaym2mMod
    {
        public string t1 { get; set; }
        public string t2 { get; set; }
        public string party { get; set; }
        public string party_name { get; set; }
        public string teamname { get; set; }
        public string party_comm { get; set; }
        public string th_party_comm { get; set; }
    }

    /// <summary>
    /// Both values are strings, so any numeric use of comm requires parsing.
    /// </summary>
    public class commdata
    {
        public string comm { get; set; }
        public string sdcd { get; set; }
    }
    /// <summary>
    /// Adds t3 to the GetOnedaym2mMod shape, in parallel with teamC on testentry.
    /// </summary>
    public class Gettestm2mMod
    {
        public string t1 { get; set; }
        public string t2 { get; set; }
        public string t3 { get; set; }
        public string party { get; set; }
        public string party_name { get; set; }
        public string teamname { get; set; }
        public string party_comm { get; set; }
        public string th_party_comm { get; set; }
    }

    /// <summary>
    /// sriamt is lowercase here and SRIAMT in AddResult. Both are strings.
    /// </summary>
    public class GetMatchDetails
    {
        public string tname { get; set; }
        public DateTime tdatetime { get; set; }
        public string mtype { get; set; }
        public string result { get; set; }
        public string sriamt { get; set; }
        public string eventid { get; set; }
    }

    /// <summary>
    /// Every property, including Comp_ID and User_ID, is a string, so no setting is range-checked
    /// at this level.
    /// </summary>
    public class Settings
    {
        public string OC { get; set; }
        public string OP { get; set; }
        public string TC { get; set; }
        public string TP { get; set; }
        public string SC { get; set; }
        public string SP { get; set; }
        public string TY { get; set; }
        public string Comp_ID { get; set; }
        public string User_ID { get; set; }

    }

    public class SessionPartnerlist
    {
        public string Pnm { get; set; }
        public string PnmFull { get; set; }
    }
    /// <summary>
    /// expdate is a non-nullable DateTime, so a user created without one gets DateTime.MinValue.
    /// </summary>
    public class AddUser
    {
        public int id { get; set; }
        public string User_ID { get; set; }
        public string User_Pass { get; set; }
        public DateTime expdate { get; set; }
    }








    public class Genentry
    {

        public string pname { get; set; }
        public bool tik { get; set; }
        public string Comp_ID { get; set; }
        public string User_ID { get; set; }
    }

    /// <summary>
    /// comp_id and user_id are lowercase, unlike Comp_ID and User_ID in the other classes, so
    /// case-sensitive mapping must handle them separately.
    /// </summary>
    public class Delgame
    {
        public string evid { get; set; }
        public string ty { get; set; }
        public string comp_id { get; set; }
        public string user_id { get; set; }
        
    }

    /// <summary>
    /// EVENTID is upper case, while EventId and eventid are used elsewhere. dtdate is non-nullable.
    /// </summary>
    public class GameLst
    {

        public string EVENTID { get; set; }
        public string gamename { get; set; }
        public string ty { get; set; }
        public DateTime dtdate { get; set; }

    }





}
