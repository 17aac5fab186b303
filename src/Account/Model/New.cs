/*
 * Declares the data shapes the account forms share. ModelNew's static properties hold process-wide
 * state: the current event, company, user and edit id, plus a party's partner and commission
 * settings. The other classes are plain records, such as entries and settlements, whose get/set
 * properties carry the values. None of these types has methods or constructors, so each value is
 * whatever a caller last assigned, or its type's default. frmupdownentry reads the event, company
 * and user from ModelNew, writes the edit id and party settings into it, and posts sessionentry
 * lists as JSON. A value set in ModelNew stays visible everywhere until it is overwritten.
 */
using System;
using System.Collections.Generic;

namespace Account.Model
{
    public partial class ModelNew
    {
        /// <summary>
        /// Empty means the next Save on frmupdownentry adds entries. Any other text is the id of
        /// the row a double-click loaded, and the edit blocks convert it with Convert.ToInt32.
        /// frmupdownentry's Load sets it to empty, and each edit block empties it again after its
        /// save. Until it is first assigned it is null, and button2_Click, which compares it with
        /// "", would take the edit path for null.
        /// </summary>
        public static string globaleditid { get; set; }
        /// <summary>
        /// The event id that frmupdownentry sends as evid when it lists entries, fetches M2M
        /// figures and saves, and that it stores on each entry it builds.
        /// </summary>
        public static string globaleventno { get; set; }
        /// <summary>
        /// Sent as comp in every frmupdownentry request and copied unchanged into each saved
        /// sessionentry, whose Comp_ID is also an int. It is 0 until assigned.
        /// </summary>
        public static int globalComp_ID { get; set; }
        /// <summary>
        /// Sent as user beside comp and copied into each saved entry. It is 0 until assigned.
        /// </summary>
        public static int globalUser_ID { get; set; }
        /// <summary>
        /// Double statics start at 0 and string statics at null, so code that reads one before any
        /// assignment gets those defaults rather than an empty string.
        /// </summary>
        public static double globalpar { get; set; }
        public static double globalthirdparty { get; set; }
        public static double globalCR { get; set; }
        public static string globalc1 { get; set; }
        public static string globalpcc { get; set; }
        public static string globalrate { get; set; }
        public static string globalbhav { get; set; }
        public static string globalrun { get; set; }
        public static string globalcbettype { get; set; }
        public static string globalparty { get; set; }
        public static string globalupdown { get; set; }
        public static string globalsodaupdate { get; set; }
        public static string globalfancyupdate { get; set; }
        public static string globalmarkup { get; set; }
        public static string globalm2m { get; set; }
        public static double globalb { get; set; }
        public static double globalp { get; set; }
        public static double globalot { get; set; }
        public static string globalparty1 { get; set; }
        public static string globalparty2 { get; set; }
        public static string globalhome { get; set; }
        public static string globalhomemarket { get; set; }
        public static string globalm1m2m { get; set; }
        public static string globalclearingstatus { get; set; }
        public static string globaltitemname { get; set; }
        /// <summary>
        /// The sums come in numbered sets 1 to 4. Each set has a win-bet sum and bet-loss sums
        /// named market, bookmaker and math3; set 4 declares the same four names in a different
        /// order.
        /// </summary>
        public static double globalwinbetsum1 { get; set; }
        public static double globalbetlossmarketsum1 { get; set; }
        public static double globalbetlossbookmakersum1 { get; set; }
        public static double globalbetlossmath3sum1 { get; set; }

        public static double globalwinbetsum2 { get; set; }
        public static double globalbetlossmarketsum2 { get; set; }
        public static double globalbetlossbookmakersum2 { get; set; }
        public static double globalbetlossmath3sum2 { get; set; }

        public static double globalwinbetsum3 { get; set; }
        public static double globalbetlossmarketsum3 { get; set; }
        public static double globalbetlossbookmakersum3 { get; set; }
        public static double globalbetlossmath3sum3 { get; set; }
        public static double globalbetlossmath3sum4 { get; set; }
        public static double globalwinbetsum4 { get; set; }
        public static double globalbetlossmarketsum4 { get; set; }
        public static double globalbetlossbookmakersum4 { get; set; }
        public static double globalpushbetsum { get; set; }
        public static string globaluserrole { get; set; }
        public static double globalthirdpartybetloss { get; set; }
        public static string globalpartyall { get; set; }
        public static string globalpushbet { get; set; }
        public static string globalpartypartner1 { get; set; }
        /// <summary>
        /// The partner2 percent as text, handled like partner1: empty skips the partner2 share, and
        /// 10 books 10 percent of the base to that share.
        /// </summary>
        public static string globalpartypartner2 { get; set; }
        public static int globalpartytype { get; set; }
        public static string globalpartytypename { get; set; }
        public static string globalpartypartnertypename1 { get; set; }
        public static string globalpartypartnertypename2 { get; set; }
        /// <summary>
        /// Written by getparty from the party record, with empty text where the record has none.
        /// </summary>
        public static string globalpartypartnername1 { get; set; }

        /// <summary>
        /// The party under which the Save paths book partner2 share rows, and which getshareid
        /// matches when an edit looks that share up.
        /// </summary>
        public static string globalpartypartnername2 { get; set; }
        public static string globalthparty1 { get; set; }
        public static string globalthparty2 { get; set; }


        /// <summary>
        /// These are separate from globalthpartycomm1 and globalthpartycomm2, which are the values
        /// getparty writes and the Save paths read.
        /// </summary>
        public static double globalthcomm1 { get; set; }
        public static double globalthcomm2 { get; set; }


        /// <summary>
        /// A commission percent written by getparty and read as com1 by the ON/ON and OFF/ON saves.
        /// A value of 0 adds nothing; 2 adds 2 percent of a scaled win, which is 80 on a win of
        /// 4000.
        /// </summary>
        public static double globalthpartycomm1 { get; set; }
        /// <summary>
        /// Applied after the first commission, to the win that commission has already raised. With
        /// 2 and 1 on a win of 4000, the first adds 80 and this one adds 1 percent of 4080, which
        /// is 40.8.
        /// </summary>
        public static double globalthpartycomm2 { get; set; }
        public static string globalpartycommefect { get; set; }
        public static double globalbfselection { get; set; }
        public static double globalbflay { get; set; }
        public static double globalbfback { get; set; }
        public static string globalbfupdate { get; set; }

    }
    /// <summary>
    /// Carries the fourteen members of updown under the same names and types. It then adds entry
    /// fields that mostly share names with sessionentry's, and fancy and commission values. Comp_ID
    /// and User_ID are strings here, while sessionentry and ModelNew hold them as int, so values
    /// moved between them need converting.
    /// </summary>
    public class mergeupdown
    {
        public int id { get; set; }
        public string run { get; set; }
        public string Cr { get; set; }
        public string av { get; set; }
        public string katdab { get; set; }
        public string pnl { get; set; }
        public string bt { get; set; }
        public string cpj { get; set; }
        public string party { get; set; }
        public string by { get; set; }
        public string gtype { get; set; }
        public string rate { get; set; }
        public string ltype { get; set; }
        public DateTime cd { get; set; }
        public string upddown { get; set; }
        public string singel { get; set; }
        public string evid { get; set; }
        public string Comp_ID { get; set; }
        public string User_ID { get; set; }
        public string PartyEntry { get; set; }
        public string party_comm { get; set; }
        public string th_party_comm { get; set; }
        public string markup { get; set; }
        public string m2m { get; set; }
        /// <summary>
        /// These are doubles here, while settlement1, settlement1pt and settlement2 hold fancypla
        /// and fancylia as strings.
        /// </summary>
        public double fancypla { get; set; }
        public double fancylia { get; set; }
        public string commwon { get; set; }
        public string commlost { get; set; }
    }
    /// <summary>
    /// Repeats mergeupdown's members up to m2m, then adds selname, with lay and back as doubles.
    /// </summary>
    public class betfair
    {
        public int id { get; set; }
        public string run { get; set; }
        public string Cr { get; set; }
        public string av { get; set; }
        public string katdab { get; set; }
        public string pnl { get; set; }
        public string bt { get; set; }
        public string cpj { get; set; }
        public string party { get; set; }
        public string by { get; set; }
        public string gtype { get; set; }
        public string rate { get; set; }
        public string ltype { get; set; }
        public DateTime cd { get; set; }
        public string upddown { get; set; }
        public string singel { get; set; }
        public string evid { get; set; }
        public string Comp_ID { get; set; }
        public string User_ID { get; set; }
        public string PartyEntry { get; set; }
        public string party_comm { get; set; }
        public string th_party_comm { get; set; }
        public string markup { get; set; }
        public string m2m { get; set; }
        public string selname { get; set; }
        /// <summary>
        /// lay and back start at 0, so an unassigned price cannot be told apart from a price of 0.
        /// </summary>
        public double lay { get; set; }
        public double back { get; set; }
    }

    public partial class updown
    {

        /// <summary>
        /// updown declares the fourteen members that mergeupdown and betfair repeat. Being partial,
        /// it can gain more members in other parts of the class.
        /// </summary>
        public int id { get; set; }
        public string run { get; set; }
        public string Cr { get; set; }
        public string av { get; set; }
        public string katdab { get; set; }
        public string pnl { get; set; }
        public string bt { get; set; }
        public string cpj { get; set; }
        public string party { get; set; }
        public string by { get; set; }
        public string gtype { get; set; }
        public string rate { get; set; }
        public string ltype { get; set; }
        public DateTime cd { get; set; }
    }
    public class match_f_a
    {
        public string eventNo { get; set; }
        public string headerName { get; set; }
        /// <summary>
        /// selectionId is a string here and on LTP, a long? on runner, an int? on Runnerstp and
        /// object on Fancy and Situation. Values copied between these types therefore need
        /// converting.
        /// </summary>
        public string selectionId { get; set; }
        public string result { get; set; }
    }

    /// <summary>
    /// expires_in is kept as text, so a caller must parse it before using it as a number.
    /// </summary>
    public class token
    {
        public string access_token { get; set; }
        public string token_type { get; set; }
        public string expires_in { get; set; }
    }
    public class user
    {
        public int id { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        public bool IsActive { get; set; }
        public string status { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Comp_ID is an int, the same type as ModelNew.globalComp_ID.
        /// </summary>
        public int Comp_ID { get; set; }
    }
    /// <summary>
    /// The nullable members, such as betDelay and version, stay null when no value is assigned,
    /// which keeps a missing number apart from 0. The bool members have no such state and read
    /// false when unset.
    /// </summary>
    public class marketBook
    {
        public bool isMarketDataDelayed { get; set; }
        public string status { get; set; }
        public double? betDelay { get; set; }
        public bool bspReconciled { get; set; }
        public bool complete { get; set; }
        public bool inplay { get; set; }
        public int? numberOfWinners { get; set; }
        public int? numberOfRunners { get; set; }
        public int? numberOfActiveRunners { get; set; }
        /// <summary>
        /// Typed object, so it holds whatever is assigned, and a reader must check its runtime type
        /// before treating it as a time.
        /// </summary>
        public object lastMatchTime { get; set; }
        public double? totalMatched { get; set; }
        public double? totalAvailable { get; set; }
        public double? crossMatching { get; set; }
        public bool runnersVoidable { get; set; }
        public long? version { get; set; }
        /// <summary>
        /// Null until a list is assigned; iterating it before then throws NullReferenceException.
        /// </summary>
        public List<runner> runners { get; set; }
    }
    /// <summary>
    /// handicap, sortPriority, selectionId and totalMatched are nullable, so each can be unset,
    /// which is distinct from 0.
    /// </summary>
    public class runner
    {
        public double? handicap { get; set; }
        public string status { get; set; }
        public int? sortPriority { get; set; }
        public long? selectionId { get; set; }
        public runson lastPriceTraded { get; set; }
        public double? totalMatched { get; set; }
        public exchange ex { get; set; }
    }
    /// <summary>
    /// availableToBack and availableToLay hold backlay items, while tradedVolume holds BestBets,
    /// which adds status and type text to price and size.
    /// </summary>
    public class exchange
    {
        public List<backlay> availableToBack { get; set; }
        public List<backlay> availableToLay { get; set; }
        public List<BestBets> tradedVolume { get; set; }
    }
    public class runson
    {
        public double lo { get; set; }
        public double hi { get; set; }
        public double la { get; set; }
        public double ls { get; set; }
    }
    /// <summary>
    /// Boolean is the same type as bool, so winner starts false.
    /// </summary>
    public class backlay
    {
        public double price { get; set; }
        public double size { get; set; }
        public double total { get; set; }
        public Boolean winner { get; set; }
    }

    public class BestBets
    {
        public string status { get; set; }
        public string type { get; set; }
        public double price { get; set; }
        public double size { get; set; }
    }

    /// <summary>
    /// Groups a competition, an event and a list of runner names.
    /// </summary>
    public class marketcatlog
    {
        public competition competition { get; set; }
        public marketevent _event { get; set; }
        /// <summary>
        /// A list of the class runners, which holds only runnerName and is distinct from runner,
        /// the class with prices.
        /// </summary>
        public List<runners> runners { get; set; }
    }
    public class competition
    {
        public string id { get; set; }
        public string name { get; set; }
    }
    public class marketevent
    {
        public string id { get; set; }
        public string name { get; set; }
        public string countryCode { get; set; }
        public string timezone { get; set; }
        /// <summary>
        /// Not nullable, so an unassigned openDate reads DateTime.MinValue.
        /// </summary>
        public DateTime openDate { get; set; }
    }
    public class runners
    {
        public string runnerName { get; set; }
    }

    /// <summary>
    /// Every member is a string, dates included, so ordering by date needs parsing first; as text,
    /// 10 sorts before 9.
    /// </summary>
    public class eventlist
    {
        public string eventname { get; set; }
        public string eventid { get; set; }
        public string typename { get; set; }
        public string typeid { get; set; }
        public string dates { get; set; }
        public string countrycode { get; set; }
        public string sportlevel { get; set; }
        public string tsportlevel { get; set; }
        public string srno { get; set; }
        public string BM1 { get; set; }
        public string BM2 { get; set; }
        public string TO { get; set; }
        public string edit { get; set; }
        public string edittrns { get; set; }
        public string status { get; set; }
        public string uipath { get; set; }
        public string statuss { get; set; }
        public string game { get; set; }
        public string clstatus { get; set; }
        public string result { get; set; }
        public string apisession { get; set; }
        public string palupdate { get; set; }
        public string livecheck { get; set; }
        public string dcommupdate { get; set; }
        public string striketype { get; set; }
    }
    public class markettrans
    {
        public string ResultA { get; set; }
        public string BM1A { get; set; }
        public string BM2A { get; set; }
        public string BM3A { get; set; }
        public string TOA { get; set; }
        public string C1 { get; set; }
        public string PCC { get; set; }
        public string odd { get; set; }
        public string Gname { get; set; }
        public string M2Mtype { get; set; }
    }
    /// <summary>
    /// All values are strings, including the profit, m2m and commission values, so summing them
    /// needs a numeric parse first.
    /// </summary>
    public class resulttransfer
    {
        public string eventname { get; set; }
        public string selection { get; set; }
        public string status { get; set; }
        public string odd { get; set; }
        public string profitlost { get; set; }
        public string m2m { get; set; }
        public string commission { get; set; }
        public string type { get; set; }
        public string gametype { get; set; }
        public string date { get; set; }
        public string username { get; set; }
        public string evid { get; set; }
    }
    public class userbalance
    {
        public double DL { get; set; }
        public double UpLine { get; set; }
        public double TPA { get; set; }
    }

    /// <summary>
    /// Shares p20, p50, o20 and o50 with pull, which adds an int id; contoldata adds singel and
    /// payload.
    /// </summary>
    public class contoldata
    {
        public double p20 { get; set; }
        public double p50 { get; set; }
        public double o20 { get; set; }
        public double o50 { get; set; }
        public string singel { get; set; }
        public string payload { get; set; }

    }
    /// <summary>
    /// lTP and situation are arrays and stay null until assigned; fancy holds a single Fancy.
    /// </summary>
    public class fancydata
    {
        public LTP[] lTP { get; set; }
        public Situation[] situation { get; set; }
        public Fancy fancy { get; set; }
    }

    /// <summary>
    /// Most members are object, so each holds whatever value is assigned and must be checked for
    /// type before use.
    /// </summary>
    public class Fancy
    {
        public string eventId { get; set; }
        public object mid { get; set; }
        public object providerName { get; set; }
        public object statusSuspend { get; set; }
        public object selectionId { get; set; }
        /// <summary>
        /// headername, a string, and headerName below, an object, are two separate members because
        /// C# names are case-sensitive. A lookup that ignores case cannot tell them apart.
        /// </summary>
        public string headername { get; set; }
        public DateTime openDate { get; set; }
        public object rToSLiveFeedStatus { get; set; }
        public object numbers { get; set; }
        public object lineMaxLimit { get; set; }
        public object delay { get; set; }
        public object headerName { get; set; }
        public object marketType { get; set; }
        public object isWithoutLsiteRT { get; set; }
        public object isWithoutLSRT { get; set; }
    }

    /// <summary>
    /// eventId and selectionId are strings; the other members are object.
    /// </summary>
    public class LTP
    {
        public string eventId { get; set; }
        public object mid { get; set; }
        public object providerName { get; set; }
        public string selectionId { get; set; }
        public object status { get; set; }
        public object currentLineNumber { get; set; }
        public object lineMaxLimit { get; set; }
        public object lineMinLimit { get; set; }
        public object maxLimit { get; set; }
        public object minLimit { get; set; }
        public object statusSuspend { get; set; }
        public object marketType { get; set; }
        public object isWithoutLSRT { get; set; }
        public object isWithoutLSRT1 { get; set; }
    }
    /// <summary>
    /// line is the only string; every other member is object.
    /// </summary>
    public class Situation
    {
        public object eventId { get; set; }
        public object selectionId { get; set; }
        public string line { get; set; }
        public object Boundaries { get; set; }
        public object headerName { get; set; }
        public object position { get; set; }
        public object minute { get; set; }
    }
    public class pull
    {
        public int id { get; set; }
        public double p20 { get; set; }
        public double p50 { get; set; }
        public double o20 { get; set; }
        public double o50 { get; set; }
    }

    public class notification
    {
        public int id { get; set; }
        public int comp_id { get; set; }
        public string heading { get; set; }
        public string msg { get; set; }
        public string status { get; set; }
        public double speed { get; set; }
        public int color { get; set; }
        public string batn { get; set; }
        public string batf { get; set; }
        public string batt { get; set; }

        public double batcommf { get; set; }
        public double batcommt { get; set; }
        public double caspn { get; set; }
        public double cashl { get; set; }
        public double cresult { get; set; }

    }
    /// <summary>
    /// password and pin are ints, so a value written with a leading zero, such as 0123, is kept as
    /// 123.
    /// </summary>
    public class member
    {
        public int id { get; set; }
        public int pid { get; set; }
        public string id_member { get; set; }
        public string fullname { get; set; }
        public int password { get; set; }
        public int pin { get; set; }
        public DateTime datelogin { get; set; }
        public DateTime datelogout { get; set; }
        public string ip_login { get; set; }
        public string ip_logout { get; set; }
        public string status_online { get; set; }
        public string login_times { get; set; }
        public DateTime created_date { get; set; }
        public DateTime bet_accept { get; set; }
        public string level { get; set; }
    }
    /// <summary>
    /// amount and the two balances are doubles, which hold most decimal fractions only
    /// approximately: 0.1 + 0.2 sums to 0.30000000000000004.
    /// </summary>
    public class account_statement_tbl
    {
        public int id { get; set; }
        public string accountstatement { get; set; }
        public int fromAccount { get; set; }
        public int accountId { get; set; }
        public DateTime transDate { get; set; }
        public string ChipsUpdate { get; set; }
        public string ChipsPoint { get; set; }
        public double amount { get; set; }
        public double balance_chips { get; set; }
        public double balance_point { get; set; }
        public string type_trans { get; set; }
        public string note { get; set; }
        public string Upline { get; set; }
        public string Uplinename { get; set; }
        public string evid { get; set; }
    }
    /// <summary>
    /// Every member, rate and amount included, is a string.
    /// </summary>
    public class dealer
    {
        public string dealername { get; set; }
        public string rate { get; set; }
        public string cr { get; set; }
        public string pl { get; set; }
        public string diam { get; set; }
        public string sendtime { get; set; }
        public string amt { get; set; }
        public string bal { get; set; }
    }
    /// <summary>
    /// runsum, runspnl, pnltotals and runsumfancy below each wrap a single string value.
    /// </summary>
    public class runsum
    {
        public string run { get; set; }
    }
    public class runspnl
    {
        public string pnl { get; set; }
    }
    public class pnltotals
    {
        public string pltotal { get; set; }
    }
    /// <summary>
    /// Holds three strings: pnl, mm2m and sm2m.
    /// </summary>
    public class currentpnl
    {
        public string pnl { get; set; }
        public string mm2m { get; set; }
        public string sm2m { get; set; }
    }
    public partial class sessionentry
    {
        /// <summary>
        /// The entry that frmupdownentry posts to session/save and reads back from session/list;
        /// Json.NET writes and matches the members under these names. button2_Click sets every
        /// member except TAs, TLS, TAW and smbcode. It also leaves Singel unset when the bet type
        /// is none of K, L, + or -. The id is 0 in the add blocks and the loaded entry's id in the
        /// edit blocks.
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// The bet type token of sodacd, which is K, L, + or -; it selects the win and loss
        /// formula.
        /// </summary>
        public string ty { get; set; }
        public string teventname { get; set; }
        public string run { get; set; }
        /// <summary>
        /// amount holds a double printed with ToString, such as "500" or "1234.5". ramount always
        /// repeats it, while rate keeps the row's two-decimal token, such as "100.00".
        /// </summary>
        public string amount { get; set; }
        public string ramount { get; set; }
        public string rate { get; set; }
        public string TAs { get; set; }
        public string TLS { get; set; }
        public string TAW { get; set; }
        /// <summary>
        /// The name the row is booked to: cmbparty's text for the party row and the partner1 share,
        /// and the partner2 code for the partner2 share.
        /// </summary>
        public string party { get; set; }
        /// <summary>
        /// The row text, for example "5 45 / K 500.00 X 100.00 P1". getentry lists it in the grid,
        /// total sums its token 4, and getshareid pairs shares with their entry by comparing it.
        /// </summary>
        public string sodacd { get; set; }
        /// <summary>
        /// loss and win are signed. For K at amount 500 and rate 100, win is 5000 and loss is
        /// -5000; for L the signs swap.
        /// </summary>
        public double loss { get; set; }
        public double win { get; set; }
        /// <summary>
        /// Y for + and - entries, empty for K and L.
        /// </summary>
        public string Singel { get; set; }
        public string evid { get; set; }
        /// <summary>
        /// Every entry that button2_Click saves carries W.
        /// </summary>
        public string tstatus { get; set; }
        public string smbcode { get; set; }
        /// <summary>
        /// Both commission fields are text. Paths that compute no commission store the switch text,
        /// ON or OFF; paths that compute one store the amount printed with ToString.
        /// </summary>
        public string th_party_comm { get; set; }
        public string party_comm { get; set; }
        /// <summary>
        /// Set to DateTime.Now when the entry is built; a DateTime that is never assigned is
        /// DateTime.MinValue.
        /// </summary>
        public DateTime createdate { get; set; }

        /// <summary>
        /// Empty for the party's own entry, which getentry lists, and Y for a partner share, which
        /// it skips.
        /// </summary>
        public string PartyEntry { get; set; }
        /// <summary>
        /// Comp_ID and User_ID are ints here, copied from ModelNew without conversion.
        /// </summary>
        public int Comp_ID { get; set; }
        public int User_ID { get; set; }
    }
    /// <summary>
    /// status is a bool, false until set, stored beside a message text.
    /// </summary>
    public class editresult
    {
        public bool status { get; set; }
        public string message { get; set; }
    }
    /// <summary>
    /// Holds a subset of sessionentry's values under mostly the same names, with eventname where
    /// sessionentry has teventname, plus username.
    /// </summary>
    public class sessiontransfer
    {
        public string eventname { get; set; }
        public string run { get; set; }
        public string amount { get; set; }
        public string rate { get; set; }
        public string party { get; set; }
        public double loss { get; set; }
        public double win { get; set; }
        public string Singel { get; set; }
        public string tstatus { get; set; }
        public string smbcode { get; set; }
        public string th_party_comm { get; set; }
        public string party_comm { get; set; }
        public DateTime createdate { get; set; }
        public string username { get; set; }
        public string evid { get; set; }

    }
    /// <summary>
    /// Loss and Win are doubles and every other member is a string. Several names differ from
    /// sessionentry's only by case, such as Run and run.
    /// </summary>
    public class settlement
    {
        public string champ { get; set; }
        public string Run { get; set; }
        public string Amount { get; set; }
        public string Rate { get; set; }
        public string TType { get; set; }
        public double Loss { get; set; }
        public double Win { get; set; }
        public string evid { get; set; }
        public string Singel { get; set; }
        public string username { get; set; }
        public string tstatus { get; set; }
        public string smbcode { get; set; }
        public string remark { get; set; }
        public string party { get; set; }
    }

    /// <summary>
    /// settlement1 and settlement2 declare the same members with the same types.
    /// </summary>
    public class settlement1
    {

        public string commw { get; set; }
        public string eventnm { get; set; }
        public string commt { get; set; }
        public string commwon { get; set; }
        public string commlost { get; set; }
        public string fancypla { get; set; }
        public string fancylia { get; set; }
        public string matchcomm { get; set; }
        public string Market { get; set; }
        public string Market1 { get; set; }
        public string Bookmaker { get; set; }
        public string M2m { get; set; }
        public string session { get; set; }
        public string winloss { get; set; }
        public string remark { get; set; }
        public string party { get; set; }
        public DateTime cd { get; set; }
        public string evid { get; set; }
        public string Singel { get; set; }
        public string UserName { get; set; }
        public int Comp_ID { get; set; }
    }
    /// <summary>
    /// Differs from settlement1 in having commright and commwrong in place of commwon and commlost,
    /// and in the added bftransmm.
    /// </summary>
    public class settlement1pt
    {
        public string commw { get; set; }
        public string eventnm { get; set; }
        public string commt { get; set; }
        public string commright { get; set; }
        public string commwrong { get; set; }
        public string fancypla { get; set; }
        public string fancylia { get; set; }
        public string matchcomm { get; set; }
        public string Market { get; set; }
        public string Market1 { get; set; }
        public string Bookmaker { get; set; }
        public string M2m { get; set; }
        public string session { get; set; }
        public string winloss { get; set; }
        public string remark { get; set; }
        public string party { get; set; }
        public DateTime cd { get; set; }
        public string evid { get; set; }
        public string Singel { get; set; }
        public string UserName { get; set; }
        public int Comp_ID { get; set; }
        public string bftransmm { get; set; }
    }
    public class settlement2
    {
        public string commw { get; set; }
        public string eventnm { get; set; }
        public string commt { get; set; }
        public string commwon { get; set; }
        public string commlost { get; set; }
        public string fancypla { get; set; }
        public string fancylia { get; set; }
        public string matchcomm { get; set; }
        public string Market { get; set; }
        public string Market1 { get; set; }
        public string Bookmaker { get; set; }
        public string M2m { get; set; }
        public string session { get; set; }
        public string winloss { get; set; }
        public string remark { get; set; }
        public string party { get; set; }
        public DateTime cd { get; set; }
        public string evid { get; set; }
        public string Singel { get; set; }
        public string UserName { get; set; }
        public int Comp_ID { get; set; }
    }

    public class runsumfancy
    {
        public string run { get; set; }
    }
    /// <summary>
    /// selections and odd are arrays of nullable values, so any element can be null. float keeps
    /// only about seven significant digits.
    /// </summary>
    public class fanccyteenpatti
    {
        public int? marketId { get; set; }
        public string marketName { get; set; }
        public int? PL { get; set; }
        public string marketTime { get; set; }
        public string status { get; set; }
        public int?[] selections { get; set; }
        public float?[] odd { get; set; }
    }

    /// <summary>
    /// selectionId and status are int?, backPrice1 is a float? and runnerOdds is an array of int?.
    /// </summary>
    public class Runnerstp
    {
        public int? selectionId { get; set; }
        public int? status { get; set; }
        public float? backPrice1 { get; set; }
        public string gtype { get; set; }
        public int?[] runnerOdds { get; set; }
    }

    /// <summary>
    /// Holds status text and a list of Runnerstp, which is null until assigned.
    /// </summary>
    public class marketBooktp
    {
        public string status { get; set; }
        public List<Runnerstp> runners { get; set; }
    }
    /// <summary>
    /// amount is text, while balance is a double.
    /// </summary>
    public class winner_loss_analysis_tbl
    {
        public int id { get; set; }
        public string fullname { get; set; }
        public string amount { get; set; }
        public double balance { get; set; }
        public DateTime transDate { get; set; }
        public string type_trans { get; set; }
        public string type_trans_know { get; set; }
        public int accountId { get; set; }
        public string evid { get; set; }
    }
    /// <summary>
    /// mdate and mtime are DateTime values, while open_date is text.
    /// </summary>
    public class betlist
    {
        public int mid { get; set; }
        public string chip_p_l_chips { get; set; }
        public string market_name { get; set; }
        public DateTime mdate { get; set; }
        public DateTime mtime { get; set; }
        public string open_date { get; set; }
        public string status { get; set; }
        public int rollback_chip { get; set; }
        public int edit { get; set; }
        public string C_event_result { get; set; }
        public string Result { get; set; }
        public string toss_result { get; set; }
        public string teevn { get; set; }
    }
    /// <summary>
    /// amount, liability, margin, tmarketvalue, backcommssion, teamvalue and betlossbookmarket are
    /// doubles. stack and odds are strings, and comm_able and mid are ints.
    /// </summary>
    public class betlista
    {
        public string id_member { get; set; }
        public string type { get; set; }
        public string Selection_Result { get; set; }
        public string stack { get; set; }
        public string odds { get; set; }
        public string place_date { get; set; }
        public double amount { get; set; }
        public double liability { get; set; }
        public double margin { get; set; }
        public string fieldType { get; set; }
        public string bet_mode { get; set; }
        public string marketId { get; set; }
        public string mtime { get; set; }
        public string status { get; set; }
        public string Result { get; set; }
        public string stechnic { get; set; }
        public int mid { get; set; }
        public string rateb { get; set; }
        public string ratel { get; set; }
        public string evid { get; set; }
        public string bookcource { get; set; }
        public string BetType { get; set; }
        public double tmarketvalue { get; set; }
        public double backcommssion { get; set; }
        public int comm_able { get; set; }
        public double teamvalue { get; set; }
        public string selectionuniqueid { get; set; }
        public string clearingstatus { get; set; }
        public string mmarketfrmresult { get; set; }
        public string m2mvalue { get; set; }
        public double betlossbookmarket { get; set; }
        public string eventname { get; set; }
    }
    /// <summary>
    /// SrNo is an int; chips and exposure are strings.
    /// </summary>
    public class account
    {
        public int SrNo { get; set; }
        public string fullname { get; set; }
        public string chips { get; set; }
        public string exposure { get; set; }

    }

    /// <summary>
    /// Every member is a string, including SrNo, which account holds as an int.
    /// </summary>
    public class BallbyDetailReport
    {
        public string SrNo { get; set; }
        public string UserName { get; set; }
        public string fullname { get; set; }
        public string TokenId { get; set; }
        public string AccountType { get; set; }
        public string Amount { get; set; }
        public string Result { get; set; }
        public string KhadaAmount { get; set; }
        public string MyAmount { get; set; }
        public string PercentageKhada { get; set; }
        public string PercentageMy { get; set; }
        public string Prop_Com_Amount { get; set; }
        public string ProfitLoss { get; set; }
        public string Chips_Amount { get; set; }
        public string from_Master_Khada_Amount { get; set; }
        public string Maketcontroller { get; set; }
        public string AgentMargin { get; set; }
        public string DLMargin { get; set; }
        public string BettorCommission { get; set; }
        public string InPlay { get; set; }
        public string Cancelled { get; set; }
        public string khadasession { get; set; }
        public string Result2 { get; set; }
        public string SessionPtsProfitLoss { get; set; }
        public string cprofitloss { get; set; }
    }

    /// <summary>
    /// multiagenttransfer and binarymultiagenttransfer declare the same members with the same
    /// types.
    /// </summary>
    public class multiagenttransfer
    {
        public int id { get; set; }
        public string username { get; set; }
        public double amount { get; set; }
        public DateTime trndate { get; set; }
        public string transtype { get; set; }
        public string password { get; set; }
        public int repeatcount { get; set; }
    }

    public class binarymultiagenttransfer
    {
        public int id { get; set; }
        public string username { get; set; }
        public double amount { get; set; }
        public DateTime trndate { get; set; }
        public string transtype { get; set; }
        public string password { get; set; }
        public int repeatcount { get; set; }
    }
    /// <summary>
    /// Result is an int here and a string in binarytitleforbbd1.
    /// </summary>
    public class binarytitleforbbd
    {
        public int Result { get; set; }
    }
    public class binarytitleforbbd1
    {
        public string Amount { get; set; }
        public string AccountType { get; set; }
        public string Username { get; set; }
        public string Result { get; set; }
    }
    public class title
    {
        public string eventname { get; set; }
    }
    public class titlediff
    {
        public int winner { get; set; }
    }


}
