using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;

namespace Core.DAL.EFTModel
{
    /// <summary>
    /// ObjectContext for the EFT database. It tracks changes to every entity read through its sets
    /// until SaveChanges or disposal, so one instance should serve one unit of work and is not
    /// meant to be shared across threads. The container name "EFT_NewEntities" passed to every
    /// constructor must match the entity container in the model metadata, otherwise the set names
    /// used below cannot be resolved.
    /// </summary>
    public class EFT_NewEntities : ObjectContext
    {
        #region Private Fields
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new EFT_NewEntities object using the connection string found in the 'EFT_NewEntities' section of the application configuration file.
        /// </summary>
        public EFT_NewEntities()
            : base("name=EFT_NewEntities", "EFT_NewEntities")
        {
            // Lazy loading is switched on in every constructor, so touching a navigation property
            // issues its own query while the context is still open. Reading one after the context
            // is disposed throws, and looping over a list of entities can issue one query per row.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new EFT_NewEntities object.
        /// </summary>
        public EFT_NewEntities(string connectionString)
            : base(connectionString, "EFT_NewEntities")
        {
            // The string must be a full entity connection string with metadata, provider and
            // provider connection string, or a "name=..." reference to one; a plain database
            // connection string is rejected.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new EFT_NewEntities object.
        /// </summary>
        public EFT_NewEntities(EntityConnection connection)
            : base(connection, "EFT_NewEntities")
        {
            // The context works over a connection the caller built; lazy loading is kept on to
            // match the other constructors.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region ObjectSet Properties

        /// <summary>
        /// Each set is created once on first access and cached in its field, so repeated reads
        /// return the same ObjectSet instance for the life of the context. The string passed to
        /// CreateObjectSet must equal the entity set name in the model; a mismatch only shows up as
        /// an exception on first use.
        /// </summary>
        public ObjectSet<AccountStatu> AccountStatus
        {
            get { return _AccountStatus  ?? (_AccountStatus = CreateObjectSet<AccountStatu>("AccountStatus")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<AccountStatu> _AccountStatus;

        public ObjectSet<ActionLog> ActionLogs
        {
            get { return _ActionLogs  ?? (_ActionLogs = CreateObjectSet<ActionLog>("ActionLogs")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<ActionLog> _ActionLogs;

        public ObjectSet<BankAccountEntry> BankAccountEntries
        {
            get { return _BankAccountEntries  ?? (_BankAccountEntries = CreateObjectSet<BankAccountEntry>("BankAccountEntries")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<BankAccountEntry> _BankAccountEntries;

        public ObjectSet<BankMessage> BankMessages
        {
            get { return _BankMessages  ?? (_BankMessages = CreateObjectSet<BankMessage>("BankMessages")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<BankMessage> _BankMessages;

        public ObjectSet<BBCharge> BBCharges
        {
            get { return _BBCharges  ?? (_BBCharges = CreateObjectSet<BBCharge>("BBCharges")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<BBCharge> _BBCharges;

        public ObjectSet<br_rel_message> br_rel_message
        {
            get { return _br_rel_message  ?? (_br_rel_message = CreateObjectSet<br_rel_message>("br_rel_message")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<br_rel_message> _br_rel_message;

        public ObjectSet<branch_message> branch_message
        {
            get { return _branch_message  ?? (_branch_message = CreateObjectSet<branch_message>("branch_message")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<branch_message> _branch_message;

        public ObjectSet<Certificate> Certificates
        {
            get { return _Certificates  ?? (_Certificates = CreateObjectSet<Certificate>("Certificates")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<Certificate> _Certificates;

        public ObjectSet<EdrOutReturn> EdrOutReturns
        {
            get { return _EdrOutReturns  ?? (_EdrOutReturns = CreateObjectSet<EdrOutReturn>("EdrOutReturns")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<EdrOutReturn> _EdrOutReturns;

        public ObjectSet<EFTSetting> EFTSettings
        {
            get { return _EFTSettings  ?? (_EFTSettings = CreateObjectSet<EFTSetting>("EFTSettings")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<EFTSetting> _EFTSettings;

        public ObjectSet<Holiday> Holidays
        {
            get { return _Holidays  ?? (_Holidays = CreateObjectSet<Holiday>("Holidays")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<Holiday> _Holidays;

        public ObjectSet<PageE> PageEs
        {
            get { return _PageEs  ?? (_PageEs = CreateObjectSet<PageE>("PageEs")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<PageE> _PageEs;

        public ObjectSet<PagesInRole> PagesInRoles
        {
            get { return _PagesInRoles  ?? (_PagesInRoles = CreateObjectSet<PagesInRole>("PagesInRoles")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<PagesInRole> _PagesInRoles;

        public ObjectSet<ReturnReason> ReturnReasons
        {
            get { return _ReturnReasons  ?? (_ReturnReasons = CreateObjectSet<ReturnReason>("ReturnReasons")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<ReturnReason> _ReturnReasons;

        public ObjectSet<Role> Roles
        {
            get { return _Roles  ?? (_Roles = CreateObjectSet<Role>("Roles")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<Role> _Roles;

        public ObjectSet<Sequence> Sequences
        {
            get { return _Sequences  ?? (_Sequences = CreateObjectSet<Sequence>("Sequences")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<Sequence> _Sequences;

        public ObjectSet<SettEvent> SettEvents
        {
            get { return _SettEvents  ?? (_SettEvents = CreateObjectSet<SettEvent>("SettEvents")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<SettEvent> _SettEvents;

        public ObjectSet<SettResponse> SettResponses
        {
            get { return _SettResponses  ?? (_SettResponses = CreateObjectSet<SettResponse>("SettResponses")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<SettResponse> _SettResponses;

        public ObjectSet<TransactionCategory> TransactionCategories
        {
            get { return _TransactionCategories  ?? (_TransactionCategories = CreateObjectSet<TransactionCategory>("TransactionCategories")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<TransactionCategory> _TransactionCategories;

        public ObjectSet<TransactionCode> TransactionCodes
        {
            get { return _TransactionCodes  ?? (_TransactionCodes = CreateObjectSet<TransactionCode>("TransactionCodes")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<TransactionCode> _TransactionCodes;

        public ObjectSet<XmlProblem> XmlProblems
        {
            get { return _XmlProblems  ?? (_XmlProblems = CreateObjectSet<XmlProblem>("XmlProblems")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<XmlProblem> _XmlProblems;

        public ObjectSet<Zone> Zones
        {
            get { return _Zones  ?? (_Zones = CreateObjectSet<Zone>("Zones")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<Zone> _Zones;

        /// <summary>
        /// Set over a view. Whether it can be written to depends on the model mapping, so inserts
        /// through it may fail at SaveChanges.
        /// </summary>
        public ObjectSet<BankMessageView> BankMessageViews
        {
            get { return _BankMessageViews  ?? (_BankMessageViews = CreateObjectSet<BankMessageView>("BankMessageViews")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<BankMessageView> _BankMessageViews;

        public ObjectSet<SettResponseView> SettResponseViews
        {
            get { return _SettResponseViews  ?? (_SettResponseViews = CreateObjectSet<SettResponseView>("SettResponseViews")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<SettResponseView> _SettResponseViews;

        public ObjectSet<testzone> testzones
        {
            get { return _testzones  ?? (_testzones = CreateObjectSet<testzone>("testzones")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<testzone> _testzones;

        public ObjectSet<password_history> password_history
        {
            get { return _password_history  ?? (_password_history = CreateObjectSet<password_history>("password_history")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<password_history> _password_history;

        public ObjectSet<BankAccount> BankAccounts
        {
            get { return _BankAccounts  ?? (_BankAccounts = CreateObjectSet<BankAccount>("BankAccounts")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<BankAccount> _BankAccounts;

        public ObjectSet<BankAccountOther> BankAccountOthers
        {
            get { return _BankAccountOthers  ?? (_BankAccountOthers = CreateObjectSet<BankAccountOther>("BankAccountOthers")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<BankAccountOther> _BankAccountOthers;

        public ObjectSet<Confirmation> Confirmations
        {
            get { return _Confirmations  ?? (_Confirmations = CreateObjectSet<Confirmation>("Confirmations")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<Confirmation> _Confirmations;

        public ObjectSet<RequestAndResponse> RequestAndResponses
        {
            get { return _RequestAndResponses  ?? (_RequestAndResponses = CreateObjectSet<RequestAndResponse>("RequestAndResponses")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<RequestAndResponse> _RequestAndResponses;

        public ObjectSet<BankAccountBalanceView> BankAccountBalanceViews
        {
            get { return _BankAccountBalanceViews  ?? (_BankAccountBalanceViews = CreateObjectSet<BankAccountBalanceView>("BankAccountBalanceViews")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<BankAccountBalanceView> _BankAccountBalanceViews;

        /// <summary>
        /// The set name carries a numeric suffix and must be kept exactly as in the model.
        /// </summary>
        public ObjectSet<BankAccountBalance052> BankAccountBalance052
        {
            get { return _BankAccountBalance052  ?? (_BankAccountBalance052 = CreateObjectSet<BankAccountBalance052>("BankAccountBalance052")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<BankAccountBalance052> _BankAccountBalance052;

        public ObjectSet<Branch> Branches
        {
            get { return _Branches  ?? (_Branches = CreateObjectSet<Branch>("Branches")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<Branch> _Branches;

        public ObjectSet<test> tests
        {
            get { return _tests  ?? (_tests = CreateObjectSet<test>("tests")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<test> _tests;

        public ObjectSet<BankAccountBalance> BankAccountBalances
        {
            get { return _BankAccountBalances  ?? (_BankAccountBalances = CreateObjectSet<BankAccountBalance>("BankAccountBalances")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<BankAccountBalance> _BankAccountBalances;

        public ObjectSet<Bank> Banks
        {
            get { return _Banks  ?? (_Banks = CreateObjectSet<Bank>("Banks")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<Bank> _Banks;

        public ObjectSet<OtherBranch> OtherBranches
        {
            get { return _OtherBranches  ?? (_OtherBranches = CreateObjectSet<OtherBranch>("OtherBranches")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<OtherBranch> _OtherBranches;

        public ObjectSet<EdrIn> EdrIns
        {
            get { return _EdrIns  ?? (_EdrIns = CreateObjectSet<EdrIn>("EdrIns")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<EdrIn> _EdrIns;

        public ObjectSet<EdrInReturn> EdrInReturns
        {
            get { return _EdrInReturns  ?? (_EdrInReturns = CreateObjectSet<EdrInReturn>("EdrInReturns")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<EdrInReturn> _EdrInReturns;

        public ObjectSet<EdrBatchInReturn> EdrBatchInReturns
        {
            get { return _EdrBatchInReturns  ?? (_EdrBatchInReturns = CreateObjectSet<EdrBatchInReturn>("EdrBatchInReturns")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<EdrBatchInReturn> _EdrBatchInReturns;

        public ObjectSet<EdrBatchIn> EdrBatchIns
        {
            get { return _EdrBatchIns  ?? (_EdrBatchIns = CreateObjectSet<EdrBatchIn>("EdrBatchIns")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<EdrBatchIn> _EdrBatchIns;

        public ObjectSet<EdrReturnInView> EdrReturnInViews
        {
            get { return _EdrReturnInViews  ?? (_EdrReturnInViews = CreateObjectSet<EdrReturnInView>("EdrReturnInViews")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<EdrReturnInView> _EdrReturnInViews;

        public ObjectSet<EdrReturnOutView> EdrReturnOutViews
        {
            get { return _EdrReturnOutViews  ?? (_EdrReturnOutViews = CreateObjectSet<EdrReturnOutView>("EdrReturnOutViews")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<EdrReturnOutView> _EdrReturnOutViews;

        public ObjectSet<Account> Accounts
        {
            get { return _Accounts  ?? (_Accounts = CreateObjectSet<Account>("Accounts")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<Account> _Accounts;

        public ObjectSet<Sm> Sms
        {
            get { return _Sms  ?? (_Sms = CreateObjectSet<Sm>("Sms")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<Sm> _Sms;

        public ObjectSet<EdrBatchOut> EdrBatchOuts
        {
            get { return _EdrBatchOuts  ?? (_EdrBatchOuts = CreateObjectSet<EdrBatchOut>("EdrBatchOuts")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<EdrBatchOut> _EdrBatchOuts;

        public ObjectSet<EdrOut> EdrOuts
        {
            get { return _EdrOuts  ?? (_EdrOuts = CreateObjectSet<EdrOut>("EdrOuts")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<EdrOut> _EdrOuts;

        public ObjectSet<AccountNoCharge> AccountNoCharges
        {
            get { return _AccountNoCharges  ?? (_AccountNoCharges = CreateObjectSet<AccountNoCharge>("AccountNoCharges")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<AccountNoCharge> _AccountNoCharges;

        public ObjectSet<UserLimit> UserLimits
        {
            get { return _UserLimits  ?? (_UserLimits = CreateObjectSet<UserLimit>("UserLimits")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<UserLimit> _UserLimits;

        public ObjectSet<UserView> UserViews
        {
            get { return _UserViews  ?? (_UserViews = CreateObjectSet<UserView>("UserViews")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<UserView> _UserViews;

        public ObjectSet<UserEFT> UserEFTs
        {
            get { return _UserEFTs  ?? (_UserEFTs = CreateObjectSet<UserEFT>("UserEFTs")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<UserEFT> _UserEFTs;

        public ObjectSet<EdrOutExtraData> EdrOutExtraDatas
        {
            get { return _EdrOutExtraDatas  ?? (_EdrOutExtraDatas = CreateObjectSet<EdrOutExtraData>("EdrOutExtraDatas")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<EdrOutExtraData> _EdrOutExtraDatas;

        public ObjectSet<RTGSMail> RTGSMails
        {
            get { return _RTGSMails  ?? (_RTGSMails = CreateObjectSet<RTGSMail>("RTGSMails")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<RTGSMail> _RTGSMails;

        public ObjectSet<FileLog> FileLogs
        {
            get { return _FileLogs  ?? (_FileLogs = CreateObjectSet<FileLog>("FileLogs")); }
        }
        private System.Data.Entity.Core.Objects.ObjectSet<FileLog> _FileLogs;

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the AccountStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAccountStatus(AccountStatu accountStatu)
        {
            // AddObject marks the entity as Added in this context only; nothing reaches the
            // database until SaveChanges. Adding an entity already attached to another context
            // throws. Each Add method's string must name the same entity set as its property
            // above.
            base.AddObject("AccountStatus", accountStatu);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ActionLogs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToActionLogs(ActionLog actionLog)
        {
            base.AddObject("ActionLogs", actionLog);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the BankAccountEntries EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBankAccountEntries(BankAccountEntry bankAccountEntry)
        {
            base.AddObject("BankAccountEntries", bankAccountEntry);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the BankMessages EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBankMessages(BankMessage bankMessage)
        {
            base.AddObject("BankMessages", bankMessage);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the BBCharges EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBBCharges(BBCharge bBCharge)
        {
            base.AddObject("BBCharges", bBCharge);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the br_rel_message EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTobr_rel_message(br_rel_message br_rel_message)
        {
            base.AddObject("br_rel_message", br_rel_message);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the branch_message EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTobranch_message(branch_message branch_message)
        {
            base.AddObject("branch_message", branch_message);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Certificates EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCertificates(Certificate certificate)
        {
            base.AddObject("Certificates", certificate);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the EdrOutReturns EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEdrOutReturns(EdrOutReturn edrOutReturn)
        {
            base.AddObject("EdrOutReturns", edrOutReturn);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the EFTSettings EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEFTSettings(EFTSetting eFTSetting)
        {
            base.AddObject("EFTSettings", eFTSetting);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Holidays EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHolidays(Holiday holiday)
        {
            base.AddObject("Holidays", holiday);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the PageEs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPageEs(PageE pageE)
        {
            base.AddObject("PageEs", pageE);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the PagesInRoles EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPagesInRoles(PagesInRole pagesInRole)
        {
            base.AddObject("PagesInRoles", pagesInRole);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ReturnReasons EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReturnReasons(ReturnReason returnReason)
        {
            base.AddObject("ReturnReasons", returnReason);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Roles EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRoles(Role role)
        {
            base.AddObject("Roles", role);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Sequences EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSequences(Sequence sequence)
        {
            base.AddObject("Sequences", sequence);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SettEvents EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSettEvents(SettEvent settEvent)
        {
            base.AddObject("SettEvents", settEvent);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SettResponses EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSettResponses(SettResponse settResponse)
        {
            base.AddObject("SettResponses", settResponse);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the TransactionCategories EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTransactionCategories(TransactionCategory transactionCategory)
        {
            base.AddObject("TransactionCategories", transactionCategory);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the TransactionCodes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTransactionCodes(TransactionCode transactionCode)
        {
            base.AddObject("TransactionCodes", transactionCode);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the XmlProblems EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXmlProblems(XmlProblem xmlProblem)
        {
            base.AddObject("XmlProblems", xmlProblem);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Zones EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToZones(Zone zone)
        {
            base.AddObject("Zones", zone);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the BankMessageViews EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBankMessageViews(BankMessageView bankMessageView)
        {
            // Entities added here are queued like any other set, but the set maps a view, so the
            // insert can fail when changes are saved.
            base.AddObject("BankMessageViews", bankMessageView);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SettResponseViews EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSettResponseViews(SettResponseView settResponseView)
        {
            base.AddObject("SettResponseViews", settResponseView);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the testzones EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotestzones(testzone testzone)
        {
            base.AddObject("testzones", testzone);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the password_history EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTopassword_history(password_history password_history)
        {
            base.AddObject("password_history", password_history);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the BankAccounts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBankAccounts(BankAccount bankAccount)
        {
            base.AddObject("BankAccounts", bankAccount);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the BankAccountOthers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBankAccountOthers(BankAccountOther bankAccountOther)
        {
            base.AddObject("BankAccountOthers", bankAccountOther);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Confirmations EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToConfirmations(Confirmation confirmation)
        {
            base.AddObject("Confirmations", confirmation);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the RequestAndResponses EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRequestAndResponses(RequestAndResponse requestAndResponse)
        {
            base.AddObject("RequestAndResponses", requestAndResponse);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the BankAccountBalanceViews EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBankAccountBalanceViews(BankAccountBalanceView bankAccountBalanceView)
        {
            base.AddObject("BankAccountBalanceViews", bankAccountBalanceView);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the BankAccountBalance052 EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBankAccountBalance052(BankAccountBalance052 bankAccountBalance052)
        {
            base.AddObject("BankAccountBalance052", bankAccountBalance052);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Branches EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBranches(Branch branch)
        {
            base.AddObject("Branches", branch);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the tests EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotests(test test)
        {
            base.AddObject("tests", test);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the BankAccountBalances EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBankAccountBalances(BankAccountBalance bankAccountBalance)
        {
            base.AddObject("BankAccountBalances", bankAccountBalance);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Banks EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBanks(Bank bank)
        {
            base.AddObject("Banks", bank);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the OtherBranches EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToOtherBranches(OtherBranch otherBranch)
        {
            base.AddObject("OtherBranches", otherBranch);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the EdrIns EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEdrIns(EdrIn edrIn)
        {
            base.AddObject("EdrIns", edrIn);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the EdrInReturns EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEdrInReturns(EdrInReturn edrInReturn)
        {
            base.AddObject("EdrInReturns", edrInReturn);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the EdrBatchInReturns EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEdrBatchInReturns(EdrBatchInReturn edrBatchInReturn)
        {
            base.AddObject("EdrBatchInReturns", edrBatchInReturn);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the EdrBatchIns EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEdrBatchIns(EdrBatchIn edrBatchIn)
        {
            base.AddObject("EdrBatchIns", edrBatchIn);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the EdrReturnInViews EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEdrReturnInViews(EdrReturnInView edrReturnInView)
        {
            base.AddObject("EdrReturnInViews", edrReturnInView);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the EdrReturnOutViews EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEdrReturnOutViews(EdrReturnOutView edrReturnOutView)
        {
            base.AddObject("EdrReturnOutViews", edrReturnOutView);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Accounts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAccounts(Account account)
        {
            base.AddObject("Accounts", account);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Sms EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSms(Sm sm)
        {
            base.AddObject("Sms", sm);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the EdrBatchOuts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEdrBatchOuts(EdrBatchOut edrBatchOut)
        {
            base.AddObject("EdrBatchOuts", edrBatchOut);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the EdrOuts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEdrOuts(EdrOut edrOut)
        {
            base.AddObject("EdrOuts", edrOut);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the AccountNoCharges EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAccountNoCharges(AccountNoCharge accountNoCharge)
        {
            base.AddObject("AccountNoCharges", accountNoCharge);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the UserLimits EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserLimits(UserLimit userLimit)
        {
            base.AddObject("UserLimits", userLimit);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the UserViews EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserViews(UserView userView)
        {
            base.AddObject("UserViews", userView);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the UserEFTs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserEFTs(UserEFT userEFT)
        {
            base.AddObject("UserEFTs", userEFT);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the EdrOutExtraDatas EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEdrOutExtraDatas(EdrOutExtraData edrOutExtraData)
        {
            base.AddObject("EdrOutExtraDatas", edrOutExtraData);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the RTGSMails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRTGSMails(RTGSMail rTGSMail)
        {
            base.AddObject("RTGSMails", rTGSMail);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the FileLogs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFileLogs(FileLog fileLog)
        {
            base.AddObject("FileLogs", fileLog);
        }


        #endregion

        #region Function Imports
        /// <summary>
        /// Runs the GetTraceSequence stored procedure. The result comes back through the seqNum
        /// parameter, not the return value, so the caller must create seqNum with the name and type
        /// the procedure's output expects and read its Value after the call. The int returned is
        /// whatever ExecuteFunction reports for the command, not the sequence number.
        /// </summary>
        public int GetTraceSequence(string seqname, Nullable<long> count, ObjectParameter seqNum)
        {
            // A null seqname still produces a typed parameter so that the procedure always
            // receives every argument it declares; the value sent is a database null rather than
            // an omitted parameter.
            var seqnameParameter = seqname != null ?
                new ObjectParameter("seqname", seqname) :
                new ObjectParameter("seqname", typeof(string));
    
            // When count has no value, the parameter is built from typeof(long) so the database
            // receives a typed null. Dropping the parameter instead would change the argument list
            // and the call would no longer match the imported function.
            var countParameter = count.HasValue ?
                new ObjectParameter("count", count) :
                new ObjectParameter("count", typeof(long));
    
            // The order seqname, count, seqNum must match the function import. ExecuteFunction
            // opens the connection if needed and runs the procedure at once, so the sequence is
            // consumed even if the surrounding work later fails and SaveChanges is never called.
            return base.ExecuteFunction("GetTraceSequence", seqnameParameter, countParameter, seqNum);
        }

        /// <summary>
        /// Runs the SettlementSumOnly procedure and maps each row to SettlementSumOnly_Result. The
        /// ObjectResult streams from an open reader and can be enumerated only once, so callers
        /// that need the rows twice should copy them to a list first.
        /// </summary>
        public ObjectResult<SettlementSumOnly_Result> SettlementSumOnly(string ownbank, Nullable<global::System.DateTime> settDate, string currency, Nullable<long> branchId, Nullable<int> filter)
        {
            var ownbankParameter = ownbank != null ?
                new ObjectParameter("ownbank", ownbank) :
                new ObjectParameter("ownbank", typeof(string));
    
            // A missing settDate is sent as a typed null of DateTime rather than left out, so the
            // procedure always receives all five arguments in the declared order.
            var settDateParameter = settDate.HasValue ?
                new ObjectParameter("settDate", settDate) :
                new ObjectParameter("settDate", typeof(global::System.DateTime));
    
            var currencyParameter = currency != null ?
                new ObjectParameter("currency", currency) :
                new ObjectParameter("currency", typeof(string));
    
            // branchId and filter follow the same rule: no value means a typed database null. How
            // the procedure treats those nulls is decided in the database, not here.
            var branchIdParameter = branchId.HasValue ?
                new ObjectParameter("branchId", branchId) :
                new ObjectParameter("branchId", typeof(long));
    
            var filterParameter = filter.HasValue ?
                new ObjectParameter("filter", filter) :
                new ObjectParameter("filter", typeof(int));
    
            // The argument order must follow the function import: ownbank, settDate, currency,
            // branchId, filter.
            return base.ExecuteFunction<SettlementSumOnly_Result>("SettlementSumOnly", ownbankParameter, settDateParameter, currencyParameter, branchIdParameter, filterParameter);
        }

        /// <summary>
        /// Runs SettlementByBank for a date range from settDate to settDateTo. The rows are read
        /// lazily, so the context has to stay open until the result has been enumerated.
        /// </summary>
        public ObjectResult<SettlementByBank_Result> SettlementByBank(string ownbank, Nullable<global::System.DateTime> settDate, Nullable<global::System.DateTime> settDateTo, string currency)
        {
            var ownbankParameter = ownbank != null ?
                new ObjectParameter("ownbank", ownbank) :
                new ObjectParameter("ownbank", typeof(string));
    
            // Both range ends fall back to typed nulls when they have no value, so a half-open
            // range is passed through as is and its meaning is left to the procedure.
            var settDateParameter = settDate.HasValue ?
                new ObjectParameter("settDate", settDate) :
                new ObjectParameter("settDate", typeof(global::System.DateTime));
    
            var settDateToParameter = settDateTo.HasValue ?
                new ObjectParameter("settDateTo", settDateTo) :
                new ObjectParameter("settDateTo", typeof(global::System.DateTime));
    
            var currencyParameter = currency != null ?
                new ObjectParameter("currency", currency) :
                new ObjectParameter("currency", typeof(string));
    
            // The argument order ownbank, settDate, settDateTo, currency must match the import;
            // the rows map to SettlementByBank_Result.
            return base.ExecuteFunction<SettlementByBank_Result>("SettlementByBank", ownbankParameter, settDateParameter, settDateToParameter, currencyParameter);
        }

        /// <summary>
        /// Runs SettlementByBranch with the same arguments and null handling as SettlementByBank,
        /// with rows mapped to SettlementByBranch_Result. The result is single-pass and tied to
        /// this open context in the same way.
        /// </summary>
        public ObjectResult<SettlementByBranch_Result> SettlementByBranch(string ownbank, Nullable<global::System.DateTime> settDate, Nullable<global::System.DateTime> settDateTo, string currency)
        {
            var ownbankParameter = ownbank != null ?
                new ObjectParameter("ownbank", ownbank) :
                new ObjectParameter("ownbank", typeof(string));
    
            var settDateParameter = settDate.HasValue ?
                new ObjectParameter("settDate", settDate) :
                new ObjectParameter("settDate", typeof(global::System.DateTime));
    
            var settDateToParameter = settDateTo.HasValue ?
                new ObjectParameter("settDateTo", settDateTo) :
                new ObjectParameter("settDateTo", typeof(global::System.DateTime));
    
            var currencyParameter = currency != null ?
                new ObjectParameter("currency", currency) :
                new ObjectParameter("currency", typeof(string));
    
            return base.ExecuteFunction<SettlementByBranch_Result>("SettlementByBranch", ownbankParameter, settDateParameter, settDateToParameter, currencyParameter);
        }

        #endregion
    }
}
