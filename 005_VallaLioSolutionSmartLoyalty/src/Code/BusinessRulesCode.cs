/*
 * Defines a catalogue of business-rule failures, each pairing a short identifier with a Spanish
 * user-facing message, and turns an entry into text or into a BusinessRulesException on demand.
 * Every public static property returns a BusinessRuleData that is built the first time the
 * property is read and then kept in a private static field, so later reads of that property get
 * the stored object. A caller takes an entry and then calls one of three things: FormatMessage to
 * fill any {0} placeholder, NewBusinessException to get an exception carrying that formatted text
 * plus the Code, or NewBusinessExceptionCC to get one whose text is Code and Message joined by a
 * vertical bar. Entries are shared and their setters are public, so assigning Code or Message on
 * an entry changes what every later reader of that property sees.
 */
namespace VallaLio.Solution.SmartLoyalty.Code {

	#region Using
	#endregion
	
	#region Code
	/// <summary>
	/// Static, so it has no instance state: all data lives in the static fields below, and entries
	/// are reached through the type name from within the assembly.
	/// </summary>
	internal static class BusinessRulesCode {

		#region Internal Classes
		/// <summary>
		/// Holds one rule as two strings. Instances are created by the object initializers in the
		/// properties below and are shared by every caller of a given property, so changing either
		/// setter on a returned entry rewrites that rule for the rest of the run.
		/// </summary>
		internal class BusinessRuleData {
			#region Properties
			/// <summary>
			/// Identifier passed as the second constructor argument of BusinessRulesException and
			/// used as the prefix in FormatMessageConcat. Most values repeat the property name
			/// exactly, but some start with a lower-case letter, so compare against the literal
			/// string given in the initializer, not the property name.
			/// </summary>
			public string Code { get; set; }
			/// <summary>
			/// User-facing text, sometimes a composite format string. When it contains {0},
			/// FormatMessage replaces it with the first argument; when called without arguments the
			/// placeholder is returned exactly as typed.
			/// </summary>
			public string Message { get; set; }
			#endregion Properties
			#region Public methods

			/// <summary>
			/// Returns Message untouched when no arguments are passed, which keeps a literal {0} in
			/// the text instead of sending it through string.Format. Otherwise the text is
			/// formatted with the arguments. Example:
			/// BranchOfficeByCodeNotExists.FormatMessage("A1") yields "La franquicia no
			/// existe.\nCódigo de Franquicia: A1.", while a call with no arguments yields the same
			/// text ending in "{0}.". A lone null literal binds to the params array itself, so the
			/// Length check then throws NullReferenceException.
			/// </summary>
			public string FormatMessage(params object[] args) {
				//---------------------	
				if (args.Length == 0)
					return this.Message;
				
				// Standard composite formatting. Arguments beyond the highest placeholder index
				// are ignored, and a placeholder with no matching argument throws FormatException.
				// A null element is written as empty text. Example: with
				// CustomerSalePerDayExeeded, whose Message is just "{0}", the arguments ("x", "y")
				// give "x". A Message without placeholders comes back unchanged whatever arguments
				// are passed.
				return string.Format(Message, args);
			}

			/// <summary>
			/// Builds the exception but does not throw it; the caller must throw the returned
			/// object. The text is FormatMessage(args) and the code is Code, so the same
			/// FormatException and null-array cases as FormatMessage occur here, before the
			/// exception exists.
			/// </summary>
			public VallaLio.Seed.NLayer.ExceptionHandling.BusinessRulesException NewBusinessException(params object[] args) {
				//---------------------			
				return new VallaLio.Seed.NLayer.ExceptionHandling.BusinessRulesException(this.FormatMessage(args), this.Code);
			}

            /// <summary>
            /// Takes no arguments and uses FormatMessageConcat for the text. The exception message
            /// therefore starts with the Code and never has placeholders filled. Example:
            /// DuplicateLogin gives the message "DuplicateLogin|El usuario ya está utilizado." with
            /// code "DuplicateLogin".
            /// </summary>
            public VallaLio.Seed.NLayer.ExceptionHandling.BusinessRulesException NewBusinessExceptionCC()
            {
                //---------------------			
                return new VallaLio.Seed.NLayer.ExceptionHandling.BusinessRulesException(this.FormatMessageConcat(), this.Code);
            }

            /// <summary>
            /// Joins Code and Message with a single vertical bar and no formatting, so a {0} stays
            /// literal. Example: WebPromoNoAvailable gives "WebPromoNoAvailable|La promoción {0} ya
            /// no esta disponible para su activación.". No Code defined in this class contains a
            /// bar, so splitting the result at the first bar gives back the Code.
            /// </summary>
            public string FormatMessageConcat()
            {
                // String concatenation with + treats a null operand as empty text, so this does
                // not throw even if Code or Message has been set to null on a shared entry.
                return this.Code + "|" + this.Message;
            }

            #endregion Public methods
        }
		#endregion Internal Classes

		#region Instance Variables

		/// <summary>
		/// Backing fields for the lazily built entries. Each stays null until its property is first
		/// read, and from then on holds the instance that property returns. Nothing in this class
		/// assigns them anywhere else, so once created an entry stays for as long as the type is
		/// loaded.
		/// </summary>
		private static BusinessRuleData _DEFAULT;
		private static BusinessRuleData _FAILEDCONNECTDATABASE;
		private static BusinessRuleData _DUPLICATEUID;
		private static BusinessRuleData _DUPLICATELOGIN;
		private static BusinessRuleData _DUPLICATEUSERNAME;
		private static BusinessRuleData _BRANCHOFFICENOTEXISTS;
		private static BusinessRuleData _BRANCHOFFICEDEACTIVATEWITHOUTACTIVATE;
		private static BusinessRuleData _BRANCHOFFICESHOULDNOTCHANGEACTIVATE;
		private static BusinessRuleData _BRANCHOFFICECANNOTBEMODIFIEDIFACTIVATED;
		private static BusinessRuleData _BRANCHOFFICEISALREADYACTIVATED;
		private static BusinessRuleData _BRANCHOFFICEISALREADYDEACTIVATED;
		private static BusinessRuleData _BRANCHOFFICEACTIVATEDDATECANNOTBEMINORTODAY;
		private static BusinessRuleData _FRANCHISESTAFFPREVIOUS;
		private static BusinessRuleData _STAFFPREVIOUS;
		private static BusinessRuleData _PERSONEXISTS;
		private static BusinessRuleData _FRANCHISESTAFFNOTEXISTS;
		private static BusinessRuleData _PERSONNOTEXISTS;
		private static BusinessRuleData _INVALIDCODE;
		private static BusinessRuleData _INVALIDACCEPTEDDATE;
		private static BusinessRuleData _INVALIDFINISHEDDATE;
		private static BusinessRuleData _CAMPAIGNNOTEXISTS;
		private static BusinessRuleData _STAFFNOTEXISTS;
		private static BusinessRuleData _CARDEXISTS;
		private static BusinessRuleData _CARDNOTEXISTS;
		private static BusinessRuleData _NOMESSAGE;
		private static BusinessRuleData _DEACTIVATECARDNOTEXISTS;
		private static BusinessRuleData _CARDNOTBELONGTOBRANCHOFFICE;
		private static BusinessRuleData _DEACTIVATECARDNOTBELONGTOBRANCHOFFICE;
		private static BusinessRuleData _CARDALREADYASSIGNED;
		private static BusinessRuleData _USEREXISTS;
		private static BusinessRuleData _USERNOTEXISTS;
		private static BusinessRuleData _USERNOTCUSTOMER;
		private static BusinessRuleData _CUSTOMERENROLLEDNOTEXISTS;
		private static BusinessRuleData _CUSTOMERNOTEXISTS;
		private static BusinessRuleData _CUSTOMERALLREADYACTIVE;
		private static BusinessRuleData _CUSTOMERNOCARDASSIGNED;
		private static BusinessRuleData _CUSTOMERCREATEDATEMAJORTHAN48HOURS;
		private static BusinessRuleData _CUSTOMEREXISTS;
		private static BusinessRuleData _EXTERNALPROVIDELINKINGERROR;
		private static BusinessRuleData _SPECIALCUSTOMERNOTACTIVE;
		private static BusinessRuleData _PENDINGCUSTOMEREXISTS;
		private static BusinessRuleData _CUSTOMEROUTOFRANGEEXISTS;
		private static BusinessRuleData _PENDINGCUSTOMERNOTEXISTS;
		private static BusinessRuleData _PENDINGCUSTOMERDATAEXPIRED;
		private static BusinessRuleData _PENDINGCUSTOMERDATAINVIGENCY;
		private static BusinessRuleData _CUSTOMERISWEBPENDING;
		private static BusinessRuleData _PENDINGCUSTOMEREXISTSANDDATAINVIGENCY;
		private static BusinessRuleData _GROUPSTAFFPREVIOUS;
		private static BusinessRuleData _GROUPSTAFFNOTEXISTS;
		private static BusinessRuleData _INVALIDDATEOFBIRTH;
		private static BusinessRuleData _PRODUCTNOTEXISTS;
		private static BusinessRuleData _PRODUCTGROUPNOTEXISTS;
		private static BusinessRuleData _PRODUCTEXISTS;
		private static BusinessRuleData _PRODUCTGROUPEXISTS;
		private static BusinessRuleData _PRODUCTGROUPWITHSUBGROUPS;
		private static BusinessRuleData _PRODUCTGROUPWITHPRODUCTS;
		private static BusinessRuleData _PRODUCTDEACTIVATENOTE;
		private static BusinessRuleData _BRANCHOFFICEDEACTIVATENOTE;
		private static BusinessRuleData _PROMOTIONEXISTS;
		private static BusinessRuleData _PROMOTIONNOTEXISTS;
		private static BusinessRuleData _PROMOTIONDEACTIVATENOTE;
		private static BusinessRuleData _PROMOTIONVIGENCY;
		private static BusinessRuleData _PROMOTIONCANNOTDEACTIVATE;
		private static BusinessRuleData _PROMOTIONACTIVATED;
		private static BusinessRuleData _PROMOTIONCANNOTACTIVATE;
		private static BusinessRuleData _PROMOTIONSCANNEDCANNOTACTIVATE;
		private static BusinessRuleData _SCANNEDPROMOCODEDOESNOTEXIST;
		private static BusinessRuleData _PROMOTIONEXPIRED;
		private static BusinessRuleData _PROMOTIONEXPIREDCANNOTEXTENDVIGENCY;
		private static BusinessRuleData _PROMOTIONSINCEDATEMINORTODAY;
		private static BusinessRuleData _PROMOTIONSINCEDATECANNOTBEMODIFIED;
		private static BusinessRuleData _PROMOTIONTODATEMINORSINCEDATE;
		private static BusinessRuleData _PROMOTIONALREADYCONSUMED;
		private static BusinessRuleData _PROMOTIONALREADYEXPIRED;
		private static BusinessRuleData _PROMOTIONNOTAPPLYTOLOCATION;
		private static BusinessRuleData _PROMOTIONNOTBELONGTOTHECUSTOMER;
		private static BusinessRuleData _CUSTOMERAFFILIATEUIDCODEUIDSERIEINVALID;
		private static BusinessRuleData _CUSTOMERAFFILIATECARDNUMBERNOTFORUID;
		private static BusinessRuleData _CUSTOMERPASSWORDNOTSPECIFIED;
		private static BusinessRuleData _CUSTOMERPENDINGAFFILIATEEXISTS;
		private static BusinessRuleData _SPECIALCUSTOMERCUSTOMERPENDINGAFFILIATEEXISTS;
		private static BusinessRuleData _CUSTOMERPENDINGAFFILIATECUSTOMEREXISTSWITHACCESS;
		private static BusinessRuleData _CUSTOMEREXISTSWITHOUTACCESS;
		private static BusinessRuleData _CUSTOMERPENDINGAFFILIATECUSTOMEREXISTSWITHOUTACCESS;
		private static BusinessRuleData _CUSTOMERMINOR;
		private static BusinessRuleData _CUSTOMERBRANCHOFFICECODEINVALIDORMISSING;
		private static BusinessRuleData _CUSTOMERSALEPENDINGLINKER;
		private static BusinessRuleData _CUSTOMERFORMDATEMINOR15DAYSPREVIOUSFIRSTSALE;
		private static BusinessRuleData _CUSTOMERFORMDATEMINORBRANCHOFFICECREATEDDATE;
		private static BusinessRuleData _STAFFMEMBERBUTNOTOFBRANCHOFFICE;
		private static BusinessRuleData _STAFFLOGGEDMEMBERBUTNOTOFBRANCHOFFICE;
		private static BusinessRuleData _STAFFCUSTOMERMODIFYNOTALLOWED;
		private static BusinessRuleData _EXCHANGEOPTIONNOTEXISTS;
		private static BusinessRuleData _EXCHANGEOPTIONACTIVATED;
		private static BusinessRuleData _EXCHANGEOPTIONCANNOTACTIVATE;
		private static BusinessRuleData _EXCHANGEOPTIONEXPIRED;
		private static BusinessRuleData _EXCHANGEOPTIONDEACTIVATENOTE;
		private static BusinessRuleData _EXCHANGEOPTIONCANNOTDEACTIVATE;
		private static BusinessRuleData _CODEPOINTSNOTEXISTS;
		private static BusinessRuleData _GIFTPOINTSNOTSET;
		private static BusinessRuleData _POINTSNOTSET;
		private static BusinessRuleData _POINTSINFORMEDANDSET;
		private static BusinessRuleData _EXCHANGEOPTIONEXISTS;
		private static BusinessRuleData _LINKSALEPENDIGFAIL;
		private static BusinessRuleData _LINKPOINTPENDIGFAIL;
		private static BusinessRuleData _LOCATIONEXISTS;
		private static BusinessRuleData _REGIONEXISTS;
		private static BusinessRuleData _REGIONNOTEXISTS;
		private static BusinessRuleData _REGIONLOCATIONEXISTS;
		private static BusinessRuleData _LOCATIONNOTEXISTS;
		private static BusinessRuleData _LOCATIONNOTCITY;
		private static BusinessRuleData _BRANCHOFFICENOTFORFRANCHISE;
		private static BusinessRuleData _SPECIALBRANCHOFFICENOTEXISTS;
		private static BusinessRuleData _UIDANDCARDNUMBERNOTCOMPATIBLE;
		private static BusinessRuleData _UIDANDBIRTHDATENOTCOMPATIBLE;
		private static BusinessRuleData _NEWCUSTOMERWITHOUTCARD;
		private static BusinessRuleData _CUSTOMERAFFILIATEUIDANDCARDNUMBERNOTINFORMED;
		private static BusinessRuleData _CUSTOMERIDANDCARDNUMBERNOTCOMPATIBLE;
		private static BusinessRuleData _CUSTOMERCARDNUMBERDIFFERSFIRSTACTIVATEDCARD;
		private static BusinessRuleData _BRANCHOFFICENOTFORCODE;
		private static BusinessRuleData _BRANCHOFFICEBYCODENOTEXISTS;
		private static BusinessRuleData _DEACTIVATEDCARD;
		private static BusinessRuleData _USEDCARD;
		private static BusinessRuleData _POSOPERATIONPREVIOUSTOFORM;
		private static BusinessRuleData _NOUSERLOGGEDIN;
		private static BusinessRuleData _CUSTOMERNOTFORFRANCHISEGROUP;
		private static BusinessRuleData _INVALIDCARDNUMBER;
		private static BusinessRuleData _DUPLICATECODE;
		private static BusinessRuleData _CUSTOMERPOINTSNOTENOUGHFOREXCHANGE;
		private static BusinessRuleData _CUSTOMERPOINTSNOTENOUGHFORPROMOTION;
		private static BusinessRuleData _CUSTOMERPOINTSNOTENOUGHFORTRANSFERENCE;
		private static BusinessRuleData _INVALIDCUSTOMERECIEVER;
		private static BusinessRuleData _CUSTOMERPOINTSNOTENOUGHFORINVALIDATESALE;
		private static BusinessRuleData _INVALIDATEOFINVALIDATEDOPERATION;
		private static BusinessRuleData _BRANCHOFFICENOTVALID;
		private static BusinessRuleData _INVALIDATINGOPERATIONOUTOFDATE;
		private static BusinessRuleData _FRANCHISEGROUPNOTFORCODE;
		private static BusinessRuleData _FRANCHISEGROUPNOTEXISTS;
		private static BusinessRuleData _PENDINGNOTGENERATED;
		private static BusinessRuleData _PENDINGCUSTOMERSECURITYCODENOTEXISTS;
		private static BusinessRuleData _PENDINGCUSTOMERSECURITYCODENOTEQUAL;
		private static BusinessRuleData _NOTCUSTOMERFORUID;
		private static BusinessRuleData _CUSTOMERNOTVALID;
		private static BusinessRuleData _EXCHANGENOTVALID;
		private static BusinessRuleData _SALENOTVALID;
		private static BusinessRuleData _PROFILENOTEXISTS;
		private static BusinessRuleData _NOTYETSUBSCRIBED;
		private static BusinessRuleData _FIRSTGIFTPROMOTIONNOTAPPROVED;
		private static BusinessRuleData _INFOCARDNOTBELONGTOBRANCHOFFICE;
		private static BusinessRuleData _EDITPENDINGCARDNOTBELONGTOBRANCHOFFICE;
		private static BusinessRuleData _CARDNOTPENDING;
		private static BusinessRuleData _CUSTOMERNOTPENDING;
		private static BusinessRuleData _ORPHANARTICLEEXISTS;
		private static BusinessRuleData _CUSTOMERSALEPERDAYEXEEDED;
		private static BusinessRuleData _CUSTOMEREMPLOYEEPOINTSLIMITEXEEDED;
		private static BusinessRuleData _INVALIDPOINTSTRANSFERENCE;
		private static BusinessRuleData _NOPOINTSASGNED;
		private static BusinessRuleData _CUSTOMERUNSUBSCRIPTIONNOTEXISTS;
		private static BusinessRuleData _CUSTOMERUNSUBSCRIPTIONINPROCESS;
		private static BusinessRuleData _CUSTOMERUNSUBSCRIPTIONPROCESSED;
		private static BusinessRuleData _CUSTOMERUNSUBSCRIPTIONCANCELED;
		private static BusinessRuleData _CUSTOMERUNSUBSCRIPTION;
		private static BusinessRuleData _CUSTOMERUNSUBSCRIPTIONEXISTS;
		private static BusinessRuleData _CUSTOMERUNSUBSCRIPTIONDEACTIVATENOTEMISSING;
		private static BusinessRuleData _REGIONREQUIRED;
		private static BusinessRuleData _CUSTOMERISPENDING;
		private static BusinessRuleData _CUSTOMERISNOTCOMPLETE;
		private static BusinessRuleData _INVALIDATEDPENDINGPOINTSALLREADY;
		private static BusinessRuleData _PENDINGPOINTSNOTEXISTS;
		private static BusinessRuleData _CUSTOMERHASMAXEXCHANGECHANCES;
		private static BusinessRuleData _REPLACEMENTCARDINVALID;
		private static BusinessRuleData _ADDPENDINGCARDDISABLED;
		private static BusinessRuleData _USERNOTACTIVATED;
		private static BusinessRuleData _CATALOGNOTEXISTS;
		private static BusinessRuleData _PROMOTIONALCODEUSED;
		private static BusinessRuleData _PROMOTIONALCODEINVALID;
		private static BusinessRuleData _CUSTOMERUSEDPROMOTIONALCODE;
		private static BusinessRuleData _CUSTOMEREXCEEDSPROMOTIONALCODES;
		private static BusinessRuleData _CUSTOMERNOTAPPLYPROMOTIONALCODE;
		private static BusinessRuleData _CAMPAIGNNOTACTIVE;
		private static BusinessRuleData _NOINFOABOUTPROMOTIONALCODE;
		private static BusinessRuleData _RECOVERYCODEINVALID;
		private static BusinessRuleData _RECOVERYCODENOTEXISTS;
		private static BusinessRuleData _RECOVERYCODEDEACTIVATED;
		private static BusinessRuleData _RECOVERYCODEITEXPIRED;
		private static BusinessRuleData _RECOVERYCODEAPPLIED;
		private static BusinessRuleData _PENDINGCUSTOMERRECOVERYCODE;
		private static BusinessRuleData _CUSTOMERACCOUNTRECOVERYISPENDING;
		private static BusinessRuleData _CUSTOMERBIRTHDATENOTCOMPATIBLE;
		private static BusinessRuleData _CUSTOMERACCOUNTRECOVERYISCARDPENDING;
		private static BusinessRuleData _CUSTOMERACCOUNTRECOVERYNOTEXISTS;
		private static BusinessRuleData _CUSTOMERACCOUNTRECOVERYIMAGESREQUIRED;
		private static BusinessRuleData _INVALIDSTATUSCHANGECUSTOMERACCOUNTRECOVERY;
		private static BusinessRuleData _INVALIDOPERATIONCUSTOMERACCOUNTRECOVERY;
		private static BusinessRuleData _CUSTOMEREMAILNOTCOMPATIBLE;
		private static BusinessRuleData _EMAILALREADYEXIST;
		private static BusinessRuleData _EMAILALREADYASOCIATEDTOACCOUNTRECOVERY;
		private static BusinessRuleData _CUSTOMERCONSUMEDPROMOTION;
		private static BusinessRuleData _CUSTOMEROBTAINEDSECONDARYGIFT;
		private static BusinessRuleData _WEBPROMOALREADYACTIVE;
		private static BusinessRuleData _WEBPROMONOAVAILABLE;
		private static BusinessRuleData _WEBPROMOACTIVATIONERROR;
		private static BusinessRuleData _APPPROMOALREADYACTIVE;
		private static BusinessRuleData _APPPROMONOAVAILABLE;
		private static BusinessRuleData _APPPROMOACTIVATIONERROR;
		private static BusinessRuleData _LOCATIONIDISREQUIRED;
		private static BusinessRuleData _LOCATIONTYPEISREQUIRED;
		private static BusinessRuleData _LOCATIONTYPENOTEXISTS;
		private static BusinessRuleData _LOCATIONTYPEDOESNOTMATCH;
		private static BusinessRuleData _BENEFITTYPECANNOTCONVERT;
		private static BusinessRuleData _CAMPAIGNGIFTALREADYACCAPTED;
		private static BusinessRuleData _CAMPAIGNGIFTNOAVAILABLE;
		private static BusinessRuleData _CAMPAIGNGIFTACCEPTANCEERROR;
		private static BusinessRuleData _BACKOFFICESERVICEDATANOTPROCESSED;
		private static BusinessRuleData _PRODUCTFTPROMOTIONVALIDATEAPPLY;
		private static BusinessRuleData _PRODUCTFTEXCHANGEOPTIONVALIDATEAPPLY;
		private static BusinessRuleData _SURVEYPROGRAMMINGVALIDATE;
		private static BusinessRuleData _SURVEYEVERYDAYSINTERVALVALIDATE;
		private static BusinessRuleData _SURVEYCERTAINDAYVALIDATE;
		private static BusinessRuleData _MKTCAMPAIGNPROGRAMMINGVALIDATE;
		private static BusinessRuleData _MKTCAMPAIGNPROGRAMMINGOUTSIDEVALIDATE;
		private static BusinessRuleData _MKTACTIONWITHOUTTRIGGER;
		private static BusinessRuleData _INVALIDPROVIDERNAME;
		private static BusinessRuleData _PROVIDERALREADYLINKED;
		private static BusinessRuleData _INVALIDAUTHMETHOD;
		private static BusinessRuleData _MKTEVENTDEACTIVATE;
        private static BusinessRuleData _COUNTRIESNOTEXIST;
        private static BusinessRuleData _UIDTYPESNOTEXIST;

        #endregion Instance Variables

        /// <summary>
        /// Each entry property below has this same shape. The ?? operator returns the field when it
        /// is already set. Only when the field is null does the parenthesised assignment run: it
        /// builds the object with its initializer, stores it in the field and yields it as the
        /// value of the whole expression. This Message has no placeholder, so arguments given to
        /// FormatMessage are accepted and dropped.
        /// </summary>
        public static BusinessRuleData BackOfficeServiceDataNotProcessed {
			// Trace: the first read finds _BACKOFFICESERVICEDATANOTPROCESSED null, assigns the new
			// entry with Code "BackOfficeServiceDataNotProcessed" and returns it. A second read
			// finds the field set and returns the stored object without allocating.
			get { return _BACKOFFICESERVICEDATANOTPROCESSED ?? (_BACKOFFICESERVICEDATANOTPROCESSED = new BusinessRuleData {
				Code = "BackOfficeServiceDataNotProcessed",
				Message = "Los datos para la fecha solicitada aún no han sido procesados." }); }
		}
		
/// <summary>
/// First of the entries whose Codes begin with "CustomerUnsubscription". FormatMessageConcat here
/// gives "CustomerUnsubscriptionDeactivateNoteMissing|Debe especificar un motivo de baja.".
/// </summary>
public static BusinessRuleData CustomerUnsubscriptionDeactivateNoteMissing {
			get { return _CUSTOMERUNSUBSCRIPTIONDEACTIVATENOTEMISSING ?? (_CUSTOMERUNSUBSCRIPTIONDEACTIVATENOTEMISSING = new BusinessRuleData {
				Code = "CustomerUnsubscriptionDeactivateNoteMissing",
				Message = "Debe especificar un motivo de baja." }); }
		}
/// <summary>
/// Counterpart of CustomerUnsubscriptionNotExists. The two texts differ only in "ya existe" versus
/// "no se encuentra", so the Code is the dependable way to tell them apart in code.
/// </summary>
public static BusinessRuleData CustomerUnsubscriptionExists {
			get { return _CUSTOMERUNSUBSCRIPTIONEXISTS ?? (_CUSTOMERUNSUBSCRIPTIONEXISTS = new BusinessRuleData {
				Code = "CustomerUnsubscriptionExists",
				Message = "La solicitud de baja ya existe en la base de datos." }); }
		}
public static BusinessRuleData CustomerUnsubscriptionNotExists {
			get { return _CUSTOMERUNSUBSCRIPTIONNOTEXISTS ?? (_CUSTOMERUNSUBSCRIPTIONNOTEXISTS = new BusinessRuleData {
				Code = "CustomerUnsubscriptionNotExists",
				Message = "La solicitud de baja no se encuentra en la base de datos." }); }
		}
/// <summary>
/// InProcess, Processed and Canceled each describe one state of an existing unsubscription request.
/// None of them has a placeholder, so NewBusinessException() with no arguments yields the text
/// exactly as written.
/// </summary>
public static BusinessRuleData CustomerUnsubscriptionInProcess {
			get { return _CUSTOMERUNSUBSCRIPTIONINPROCESS ?? (_CUSTOMERUNSUBSCRIPTIONINPROCESS = new BusinessRuleData {
				Code = "CustomerUnsubscriptionInProcess",
				Message = "La solicitud de baja esta siendo procesada." }); }
		}
public static BusinessRuleData CustomerUnsubscriptionProcessed {
			get { return _CUSTOMERUNSUBSCRIPTIONPROCESSED ?? (_CUSTOMERUNSUBSCRIPTIONPROCESSED = new BusinessRuleData {
				Code = "CustomerUnsubscriptionProcessed",
				Message = "La solicitud de baja ha sido procesada." }); }
		}
		
public static BusinessRuleData CustomerUnsubscriptionCanceled {
			get { return _CUSTOMERUNSUBSCRIPTIONCANCELED ?? (_CUSTOMERUNSUBSCRIPTIONCANCELED = new BusinessRuleData {
				Code = "CustomerUnsubscriptionCanceled",
				Message = "La solicitud de baja ya ha sido cancelada." }); }
		}	
/// <summary>
/// Unlike the request-state entries above it, this text is about the member being unsubscribed
/// rather than about a request. Its Code is the bare prefix shared by the whole group.
/// </summary>
public static BusinessRuleData CustomerUnsubscription {
			get { return _CUSTOMERUNSUBSCRIPTION ?? (_CUSTOMERUNSUBSCRIPTION = new BusinessRuleData {
				Code = "CustomerUnsubscription",
				Message = "Los datos ingresados, corresponden a un socio que se encuentra dado de baja." }); }
		}

		/// <summary>
		/// Generic failure entry asking the user to retry and then contact support. Its Code is the
		/// plain word "Default", so NewBusinessExceptionCC produces a message beginning "Default|Se
		/// presentó una condición de falla".
		/// </summary>
		public static BusinessRuleData Default {
			get { return _DEFAULT ?? (_DEFAULT = new BusinessRuleData {
				Code = "Default",
				Message = "Se presentó una condición de falla. Por favor, reintente y si se repite el inconveniente comuníquelo al soporte técnico del sistema." }); }
		}
		
		/// <summary>
		/// Text reports a failed database connection. It takes no placeholder, so any arguments
		/// given to FormatMessage are accepted by string.Format and ignored.
		/// </summary>
		public static BusinessRuleData FailedConnectDatabase {
			get { return _FAILEDCONNECTDATABASE ?? (_FAILEDCONNECTDATABASE = new BusinessRuleData {
				Code = "FailedConnectDatabase",
				Message = "Falló la conexión a la Base de datos." }); }
		}

		/// <summary>
		/// DuplicateLogin and DuplicateUserName both say the user name is taken, in different
		/// words, but they are separate entries with separate Codes. Select them by Code, not by
		/// wording.
		/// </summary>
		public static BusinessRuleData DuplicateLogin {
			get { return _DUPLICATELOGIN ?? (_DUPLICATELOGIN = new BusinessRuleData {
				Code = "DuplicateLogin",
				Message = "El usuario ya está utilizado." }); }
		}
		
		/// <summary>
		/// Its text asks the user to choose a different identifier. There is no placeholder, so the
		/// rejected value cannot be inserted through FormatMessage.
		/// </summary>
		public static BusinessRuleData DuplicateUid {
			get { return _DUPLICATEUID ?? (_DUPLICATEUID = new BusinessRuleData {
				Code = "DuplicateUid",
				Message = "El Identificador ya esta en uso. Especifique uno diferente." }); }
		}

/// <summary>
/// DeactivatedCard and UsedCard cover two different states of a card the user entered: deactivated,
/// versus already in use.
/// </summary>
public static BusinessRuleData DeactivatedCard {
			get { return _DEACTIVATEDCARD ?? (_DEACTIVATEDCARD = new BusinessRuleData {
				Code = "DeactivatedCard",
				Message = "Tarjeta ingresada se encuentra desactivada." }); }
		}

public static BusinessRuleData UsedCard {
			get { return _USEDCARD ?? (_USEDCARD = new BusinessRuleData {
				Code = "UsedCard",
				Message = "Tarjeta ingresada se encuentra en uso." }); }
		}

		/// <summary>
		/// Third of the duplicate-value entries. It differs from DuplicateLogin in both Code and
		/// wording, although both texts refer to the user name.
		/// </summary>
		public static BusinessRuleData DuplicateUserName {
			get { return _DUPLICATEUSERNAME ?? (_DUPLICATEUSERNAME = new BusinessRuleData {
				Code = "DuplicateUserName",
				Message = "El nombre de usuario ya esta en uso. Especifique uno diferente." }); }
		}

		/// <summary>
		/// Shares the opening sentence of BranchOfficeNotExists but adds a line break and a {0} for
		/// the franchise code. FormatMessage("A1") makes the second line read "Código de
		/// Franquicia: A1.". NewBusinessExceptionCC leaves "{0}" in the text.
		/// </summary>
		public static BusinessRuleData BranchOfficeByCodeNotExists {
			get { return _BRANCHOFFICEBYCODENOTEXISTS ?? (_BRANCHOFFICEBYCODENOTEXISTS = new BusinessRuleData {
				Code = "BranchOfficeByCodeNotExists",
				Message = "La franquicia no existe.\nCódigo de Franquicia: {0}." }); }
		}

		/// <summary>
		/// Plain variant without the code line. FormatMessage returns this same text whatever
		/// arguments are passed.
		/// </summary>
		public static BusinessRuleData BranchOfficeNotExists {
			get { return _BRANCHOFFICENOTEXISTS ?? (_BRANCHOFFICENOTEXISTS = new BusinessRuleData {
				Code = "BranchOfficeNotExists",
				Message = "La franquicia no existe." }); }
		}
		
		/// <summary>
		/// Text refuses access to the selected member's data. It carries no argument slot for
		/// naming the member.
		/// </summary>
		public static BusinessRuleData CustomerNotForFranchiseGroup {
			get { return _CUSTOMERNOTFORFRANCHISEGROUP ?? (_CUSTOMERNOTFORFRANCHISEGROUP = new BusinessRuleData {
				Code = "CustomerNotForFranchiseGroup",
				Message = "No esta autorizado a acceder a los datos del socio seleccionado." }); }
		}

		/// <summary>
		/// BranchOfficeNotForCode and FranchiseGroupNotForCode report a mismatch between an entity
		/// and a code supplied with it. Neither text has a placeholder, so the code cannot be
		/// echoed back through FormatMessage.
		/// </summary>
		public static BusinessRuleData BranchOfficeNotForCode {
			get { return _BRANCHOFFICENOTFORCODE ?? (_BRANCHOFFICENOTFORCODE = new BusinessRuleData {
				Code = "BranchOfficeNotForCode",
				Message = "La franquicia no corresponde al Código de Franquicia." }); }
		}
		
		public static BusinessRuleData FranchiseGroupNotForCode {
			get { return _FRANCHISEGROUPNOTFORCODE ?? (_FRANCHISEGROUPNOTFORCODE = new BusinessRuleData {
				Code = "FranchiseGroupNotForCode",
				Message = "El grupo de franquicias no corresponde al Código de grupo de franquicia." }); }
		}

		/// <summary>
		/// The wording speaks of the selected "Gestor" not being in the database, while the Code is
		/// "FranchiseGroupNotExists". The Code is what NewBusinessException attaches.
		/// </summary>
		public static BusinessRuleData FranchiseGroupNotExists {
			get { return _FRANCHISEGROUPNOTEXISTS ?? (_FRANCHISEGROUPNOTEXISTS = new BusinessRuleData {
				Code = "FranchiseGroupNotExists",
				Message = "El Gestor seleccionado no existe en la base de datos." }); }
		}
		
		/// <summary>
		/// Here {0} sits mid-sentence after "Código:". FormatMessage("A1") gives "La franquicia,
		/// Código: A1, no pertenece a la Franquicia.", and a call with no arguments leaves "{0}"
		/// between the commas.
		/// </summary>
		public static BusinessRuleData BranchOfficeNotForFranchise {
			get { return _BRANCHOFFICENOTFORFRANCHISE ?? (_BRANCHOFFICENOTFORFRANCHISE = new BusinessRuleData {
				Code = "BranchOfficeNotForFranchise",
				Message = "La franquicia, Código: {0}, no pertenece a la Franquicia." }); }
		}

		/// <summary>
		/// Text says no franchise is set aside for this type of member. There are no arguments, so
		/// the member type cannot be named in the message.
		/// </summary>
		public static BusinessRuleData SpecialBranchOfficeNotExists {
			get { return _SPECIALBRANCHOFFICENOTEXISTS ?? (_SPECIALBRANCHOFFICENOTEXISTS = new BusinessRuleData {
				Code = "SpecialBranchOfficeNotExists",
				Message = "No existe una franquicia destinada para este tipo de Socio." }); }
		}
		
		/// <summary>
		/// Member-not-registered entry. NotCustomerForUid is the document-lookup variant, and
		/// CustomerEnrolledNotExists speaks of the user instead.
		/// </summary>
		public static BusinessRuleData CustomerNotExists {
			get { return _CUSTOMERNOTEXISTS ?? (_CUSTOMERNOTEXISTS = new BusinessRuleData {
				Code = "CustomerNotExists",
				Message = "El socio solicitado no esta registrado." }); }
		}

		/// <summary>
		/// The limit appears only as literal text (30.000, also written out in words) and is not a
		/// format argument. Passing a limit to FormatMessage changes nothing; the shown figure
		/// changes only by editing this string.
		/// </summary>
		public static BusinessRuleData CustomerEmployeePointsLimitExeeded
		{
			get { return _CUSTOMEREMPLOYEEPOINTSLIMITEXEEDED ?? (_CUSTOMEREMPLOYEEPOINTSLIMITEXEEDED = new BusinessRuleData
			{
				Code = "CustomerEmployeePointsLimitExeeded",
                Message = "El limite de puntos asignados supera el limite establecido de 30.000 (Treinta mil)."
			}); }
		}
		
		/// <summary>
		/// General rejection of a points transfer. CustomerPointsNotEnoughForTransference and
		/// InvalidCustomeReciever further down cover more specific transfer failures.
		/// </summary>
		public static BusinessRuleData InvalidPointsTransference
		{
			get { return _INVALIDPOINTSTRANSFERENCE ?? (_INVALIDPOINTSTRANSFERENCE = new BusinessRuleData
			{
				Code = "InvalidPointsTransference",
				Message = "Transferencia de puntos Invalida." }); }
		}
		
		/// <summary>
		/// Close in meaning to PointsNotSet, since both say no points were given. They have
		/// different Codes and slightly different wording, so a caller picks one by Code.
		/// </summary>
		public static BusinessRuleData NoPointsAsgned
		{
			get { return _NOPOINTSASGNED ?? (_NOPOINTSASGNED = new BusinessRuleData {
				Code = "NoPointsAsgned",
				Message = "No se han especificado puntos." }); }
		}

		/// <summary>
		/// The Code keeps the property's spelling exactly, "CustomerAllReadyActive", and that is
		/// the value FormatMessageConcat and the exception receive.
		/// </summary>
		public static BusinessRuleData CustomerAllReadyActive {
			get { return _CUSTOMERALLREADYACTIVE ?? (_CUSTOMERALLREADYACTIVE = new BusinessRuleData {
				Code = "CustomerAllReadyActive",
				Message = "El socio ya es un usuario activo." }); }
		}
		
		/// <summary>
		/// Text says the member has no assigned card. Compare NewCustomerWithoutCard, which speaks
		/// of a member being created without an activated card.
		/// </summary>
		public static BusinessRuleData CustomerNoCardAssigned {
			get { return _CUSTOMERNOCARDASSIGNED ?? (_CUSTOMERNOCARDASSIGNED = new BusinessRuleData {
				Code = "CustomerNoCardAssigned",
				Message = "El socio no tiene una tarjeta asignada." }); }
		}

		/// <summary>
		/// The 48-hour bound is fixed in both the Code and the text. Nothing here computes or
		/// checks it; the entry only carries the wording.
		/// </summary>
		public static BusinessRuleData CustomerCreateDateMajorThan48Hours {
			get { return _CUSTOMERCREATEDATEMAJORTHAN48HOURS ?? (_CUSTOMERCREATEDATEMAJORTHAN48HOURS = new BusinessRuleData {
				Code = "CustomerCreateDateMajorThan48Hours",
				Message = "La fecha de creación del socio es mayor a 48 horas." }); }
		}
		
		/// <summary>
		/// No placeholder. PersonExists is the opposite case, for personal data that already exists
		/// in the system.
		/// </summary>
		public static BusinessRuleData PersonNotExists {
			get { return _PERSONNOTEXISTS ?? (_PERSONNOTEXISTS = new BusinessRuleData {
				Code = "PersonNotExists",
				Message = "No hay datos de la persona solicitada." }); }
		}

		/// <summary>
		/// Message is empty, so FormatMessage yields empty text with or without arguments, and
		/// NewBusinessExceptionCC yields the Code followed by the bar alone, "InvalidCode|".
		/// </summary>
		public static BusinessRuleData InvalidCode {
			get { return _INVALIDCODE ?? (_INVALIDCODE = new BusinessRuleData {
				Code = "InvalidCode",
				Message = "" }); }
		}

		/// <summary>
		/// Code begins with a lower-case letter ("invalidAcceptedDate"), unlike the property name,
		/// so an ordinal comparison against "InvalidAcceptedDate" would not match.
		/// </summary>
		public static BusinessRuleData InvalidAcceptedDate {
			get { return _INVALIDACCEPTEDDATE ?? (_INVALIDACCEPTEDDATE = new BusinessRuleData {
				Code = "invalidAcceptedDate",
				Message = "La fecha indicada no es correcta." }); }
		}
		
		/// <summary>
		/// Also has a lower-case first letter in its Code. The text reports that the request is
		/// already finalized.
		/// </summary>
		public static BusinessRuleData InvalidFinishedDate {
			get { return _INVALIDFINISHEDDATE ?? (_INVALIDFINISHEDDATE = new BusinessRuleData {
				Code = "invalidFinishedDate",
				Message = "La solicitud ya se encuentra finalizada." }); }
		}
		
		/// <summary>
		/// Covers a campaign that is absent. CampaignNotActive covers an existing campaign that is
		/// inactive or out of its validity period.
		/// </summary>
		public static BusinessRuleData CampaignNotExists {
			get { return _CAMPAIGNNOTEXISTS ?? (_CAMPAIGNNOTEXISTS = new BusinessRuleData {
				Code = "CampaignNotExists",
				Message = "No hay datos de la campaña solicitada." }); }
		}

		/// <summary>
		/// Its text is almost the same as that of UidAndCardNumberNotCompatible, including the
		/// document-or-card wording. The user sees near-identical messages for two distinct Codes,
		/// so only Code separates them.
		/// </summary>
		public static BusinessRuleData CardNotExists {
			get { return _CARDNOTEXISTS ?? (_CARDNOTEXISTS = new BusinessRuleData {
				Code = "CardNotExists",
				Message = "¡Atención! Tu número de DNI o número de tarjeta no son los correctos.Verifica que el número de tarjeta, corresponda con la última tarjeta que te entregaron en la franquicia." }); }
		}
		
		/// <summary>
		/// The Code is "NoMessage", but the entry does carry text: it asks the user to enter the
		/// deactivation message.
		/// </summary>
		public static BusinessRuleData NoMessage {
			get { return _NOMESSAGE ?? (_NOMESSAGE = new BusinessRuleData {
				Code = "NoMessage",
				Message = "¡Atención! Debe ingresar el mensaje de desactivación" }); }
		}
		
		/// <summary>
		/// Has exactly the same Message as CardNotPending. Only the Code differs, so comparing
		/// message text cannot tell the two apart.
		/// </summary>
		public static BusinessRuleData CustomerNotPending {
			get { return _CUSTOMERNOTPENDING ?? (_CUSTOMERNOTPENDING = new BusinessRuleData {
				Code = "CustomerNotPending",
				Message = "No requiere codigo de identificación. Ya esta generado el usuario web." }); }
		}

		/// <summary>
		/// Text says the selected card is not one pending activation. Compare CardNotPending, whose
		/// text is about the web user already being generated.
		/// </summary>
		public static BusinessRuleData DeactivateCardNotExists {
			get { return _DEACTIVATECARDNOTEXISTS ?? (_DEACTIVATECARDNOTEXISTS = new BusinessRuleData {
				Code = "DeactivateCardNotExists",
				Message = "La tarjeta seleccionada no es una tarjeta pendiente de activación." }); }
		}
		
		/// <summary>
		/// Text reports no data for the requested staff member and takes no arguments.
		/// </summary>
		public static BusinessRuleData StaffNotExists {
			get { return _STAFFNOTEXISTS ?? (_STAFFNOTEXISTS = new BusinessRuleData {
				Code = "StaffNotExists",
				Message = "No hay datos del personal de staff solitiado." }); }
		}

		/// <summary>
		/// UserExists and UserNotExists are opposites. UserNotExists asks the user to give a
		/// different name, while this one only states that the user already exists.
		/// </summary>
		public static BusinessRuleData UserExists {
			get { return _USEREXISTS ?? (_USEREXISTS = new BusinessRuleData {
				Code = "UserExists",
				Message = "El usuario ya existe en la base de datos." }); }
		}
		
		/// <summary>
		/// Longer than StaffPrevious and GroupStaffPrevious: it adds that the collaborator may
		/// still be registered at another franchise. The three have separate Codes.
		/// </summary>
		public static BusinessRuleData FranchiseStaffPrevious {
			get { return _FRANCHISESTAFFPREVIOUS ?? (_FRANCHISESTAFFPREVIOUS = new BusinessRuleData {
				Code = "FranchiseStaffPrevious",
				Message = "El colaborador que se intenta ingresar ya es colaborador registrado. Si no es colaborador de su Franquicia es posible que aún este registrado en otra." }); }
		}
		
		/// <summary>
		/// Shortest of the "already registered" staff entries, with no mention of a franchise.
		/// </summary>
		public static BusinessRuleData GroupStaffPrevious {
			get { return _GROUPSTAFFPREVIOUS ?? (_GROUPSTAFFPREVIOUS = new BusinessRuleData {
				Code = "GroupStaffPrevious",
				Message = "El empleado que se intenta ingresar ya está registrado." }); }
		}

		/// <summary>
		/// Text reports that the people catalogue does not exist. There is no placeholder for
		/// naming which catalogue.
		/// </summary>
		public static BusinessRuleData CatalogNotExists {
			get { return _CATALOGNOTEXISTS ?? (_CATALOGNOTEXISTS = new BusinessRuleData {
				Code = "CatalogNotExists",
				Message = "No existe el catálogo de pesonas." }); }
		}

		/// <summary>
		/// Card already assigned. CardExists instead says the card data already exists in the
		/// system.
		/// </summary>
		public static BusinessRuleData CardAlreadyAssigned {
			get { return _CARDALREADYASSIGNED ?? (_CARDALREADYASSIGNED = new BusinessRuleData {
				Code = "CardAlreadyAssigned",
				Message = "La tarjeta ya ha sido asignada." }); }
		}

		/// <summary>
		/// FranchiseStaffNotExists and GroupStaffNotExists differ in wording: collaborator
		/// information versus system-user information.
		/// </summary>
		public static BusinessRuleData FranchiseStaffNotExists {
			get { return _FRANCHISESTAFFNOTEXISTS ?? (_FRANCHISESTAFFNOTEXISTS = new BusinessRuleData {
				Code = "FranchiseStaffNotExists",
				Message = "No existe información del colaborador." }); }
		}

		public static BusinessRuleData GroupStaffNotExists {
			get { return _GROUPSTAFFNOTEXISTS ?? (_GROUPSTAFFNOTEXISTS = new BusinessRuleData {
				Code = "GroupStaffNotExists",
				Message = "No existe información del usuario del sistema." }); }
		}
		
		/// <summary>
		/// Plain "already a registered collaborator" wording for staff, without the franchise note
		/// carried by FranchiseStaffPrevious.
		/// </summary>
		public static BusinessRuleData StaffPrevious {
			get { return _STAFFPREVIOUS ?? (_STAFFPREVIOUS = new BusinessRuleData {
				Code = "StaffPrevious",
				Message = "El personal del staff que se intenta ingresar ya es colaborador registrado." }); }
		}
		
		/// <summary>
		/// PersonExists and CardExists share the sentence pattern "ya existen en el sistema" and
		/// differ only in the subject: personal data versus card data.
		/// </summary>
		public static BusinessRuleData PersonExists {
			get { return _PERSONEXISTS ?? (_PERSONEXISTS = new BusinessRuleData {
				Code = "PersonExists",
				Message = "Los datos personales ya existen en el sistema." }); }
		}

		public static BusinessRuleData CardExists {
			get { return _CARDEXISTS ?? (_CARDEXISTS = new BusinessRuleData {
				Code = "CardExists",
				Message = "Los datos de la tarjeta ya existen en el sistema." }); }
		}

		/// <summary>
		/// Opens the branch-office activation entries, one per rejected transition: deactivating
		/// before activating, changing the activation date, editing while active, activating twice,
		/// deactivating twice, and an activation date earlier than today.
		/// </summary>
		public static BusinessRuleData BranchOfficeDeactivateWithoutActivate {
			get { return _BRANCHOFFICEDEACTIVATEWITHOUTACTIVATE ?? (_BRANCHOFFICEDEACTIVATEWITHOUTACTIVATE = new BusinessRuleData {
				Code = "BranchOfficeDeactivateWithoutActivate",
				Message = "No se puede desactivar una franquicia sin previamente haberla activado." }); }
		}
		
		/// <summary>
		/// Text forbids changing the activation date. It is separate from
		/// BranchOfficeCannotBeModifiedIfActivated, which forbids any change while the office is
		/// active.
		/// </summary>
		public static BusinessRuleData BranchOfficeShouldNotChangeActivate {
			get { return _BRANCHOFFICESHOULDNOTCHANGEACTIVATE ?? (_BRANCHOFFICESHOULDNOTCHANGEACTIVATE = new BusinessRuleData {
				Code = "BranchOfficeShouldNotChangeActivate",
				Message = "No se puede modificar la fecha de activación." }); }
		}

		public static BusinessRuleData BranchOfficeCannotBeModifiedIfActivated {
			get { return _BRANCHOFFICECANNOTBEMODIFIEDIFACTIVATED ?? (_BRANCHOFFICECANNOTBEMODIFIEDIFACTIVATED = new BusinessRuleData {
				Code = "BranchOfficeCannotBeModifiedIfActivated",
				Message = "No se puede modificar una franquicia que está activada." }); }
		}
		
		/// <summary>
		/// BranchOfficeIsAlreadyActivated and BranchOfficeIsAlreadyDeactivated mirror each other,
		/// one for each direction of the toggle.
		/// </summary>
		public static BusinessRuleData BranchOfficeIsAlreadyActivated {
			get { return _BRANCHOFFICEISALREADYACTIVATED ?? (_BRANCHOFFICEISALREADYACTIVATED = new BusinessRuleData {
				Code = "BranchOfficeIsAlreadyActivated",
				Message = "La franquicia ya se encuentra activada." }); }
		}
		
		public static BusinessRuleData BranchOfficeIsAlreadyDeactivated {
			get { return _BRANCHOFFICEISALREADYDEACTIVATED ?? (_BRANCHOFFICEISALREADYDEACTIVATED = new BusinessRuleData {
				Code = "BranchOfficeIsAlreadyDeactivated",
				Message = "La franquicia ya se encuentra desactivada." }); }
		}
		
		/// <summary>
		/// The text states the rule that the activation date cannot be earlier than today. The
		/// comparison itself is not made in this class.
		/// </summary>
		public static BusinessRuleData BranchOfficeActivatedDateCannotBeMinorToday {
			get { return _BRANCHOFFICEACTIVATEDDATECANNOTBEMINORTODAY ?? (_BRANCHOFFICEACTIVATEDDATECANNOTBEMINORTODAY = new BusinessRuleData {
				Code = "BranchOfficeActivatedDateCannotBeMinorToday",
				Message = "La fecha de activación no puede ser anterior a hoy." }); }
		}

		/// <summary>
		/// Text says the document type and number and the card number were not supplied for
		/// checking against pending data. No argument slot exists to say which one was missing.
		/// </summary>
		public static BusinessRuleData CustomerAffiliateUidAndCardNumberNotInformed {
			get { return _CUSTOMERAFFILIATEUIDANDCARDNUMBERNOTINFORMED ?? (_CUSTOMERAFFILIATEUIDANDCARDNUMBERNOTINFORMED = new BusinessRuleData {
				Code = "CustomerAffiliateUidAndCardNumberNotInformed",
				Message = "El tipo y número de DNI y el número de tarjeta no han sido informados para validar con los datos pendientes." }); }
		}
		
		/// <summary>
		/// The lower bound for the birth date appears literally in the text. No argument is
		/// substituted, so the bound changes only by editing this string.
		/// </summary>
		public static BusinessRuleData InvalidDateOfBirth {
			get { return _INVALIDDATEOFBIRTH ?? (_INVALIDDATEOFBIRTH = new BusinessRuleData {
				Code = "InvalidDateOfBirth",
				Message = "La fecha de nacimiento debe ser mayor a 01/01/1900." }); }
		}
		
		/// <summary>
		/// ProductNotExists and ProductExists differ only in "no existe" versus "ya existe"; the
		/// same pairing holds for the product-group entries.
		/// </summary>
		public static BusinessRuleData ProductNotExists {
			get { return _PRODUCTNOTEXISTS ?? (_PRODUCTNOTEXISTS = new BusinessRuleData {
				Code = "ProductNotExists",
				Message = "El producto seleccionado no existe en la base de datos." }); }
		}
		
		public static BusinessRuleData ProductGroupNotExists {
			get { return _PRODUCTGROUPNOTEXISTS ?? (_PRODUCTGROUPNOTEXISTS = new BusinessRuleData {
				Code = "ProductGroupNotExists",
				Message = "El grupo de producto seleccionado no existe en la base de datos." }); }
		}
		
		public static BusinessRuleData ProductExists {
			get { return _PRODUCTEXISTS ?? (_PRODUCTEXISTS = new BusinessRuleData {
				Code = "ProductExists",
				Message = "El producto seleccionado ya existe en la base de datos." }); }
		}
		
		public static BusinessRuleData ProductGroupExists {
			get { return _PRODUCTGROUPEXISTS ?? (_PRODUCTGROUPEXISTS = new BusinessRuleData {
				Code = "ProductGroupExists",
				Message = "El grupo de producto seleccionado ya existe en la base de datos." }); }
		}
		
		/// <summary>
		/// ProductGroupWithSubGroups and ProductGroupWithProducts both describe a group that still
		/// has dependents: sub-groups in one case, products in the other.
		/// </summary>
		public static BusinessRuleData ProductGroupWithSubGroups {
			get { return _PRODUCTGROUPWITHSUBGROUPS ?? (_PRODUCTGROUPWITHSUBGROUPS = new BusinessRuleData {
				Code = "ProductGroupWithSubGroups",
				Message = "El grupo de producto seleccionado posee subgrupos asociados a él." }); }
		}
		
		public static BusinessRuleData ProductGroupWithProducts {
			get { return _PRODUCTGROUPWITHPRODUCTS ?? (_PRODUCTGROUPWITHPRODUCTS = new BusinessRuleData {
				Code = "ProductGroupWithProducts",
				Message = "El grupo de producto seleccionado posee productos asociados a él." }); }
		}
		
		/// <summary>
		/// One of several "deactivation reason required" entries, alongside those for branch
		/// office, promotion, exchange option and unsubscription. Each has its own Code, chosen by
		/// the entity being deactivated.
		/// </summary>
		public static BusinessRuleData ProductDeactivateNote {
			get { return _PRODUCTDEACTIVATENOTE ?? (_PRODUCTDEACTIVATENOTE = new BusinessRuleData {
				Code = "ProductDeactivateNote",
				Message = "Debe especificar un motivo de desactivación del producto." }); }
		}

		public static BusinessRuleData BranchOfficeDeactivateNote {
			get { return _BRANCHOFFICEDEACTIVATENOTE ?? (_BRANCHOFFICEDEACTIVATENOTE = new BusinessRuleData {
				Code = "BranchOfficeDeactivateNote",
				Message = "Debe especificar un motivo de desactivación de la franquicia." }); }
		}

		/// <summary>
		/// Start of the promotion entries: existence, activation and deactivation state, validity
		/// dates, and redemption. The exchange-option entries further down follow the same pattern
		/// with "canje" wording.
		/// </summary>
		public static BusinessRuleData PromotionNotExists {
			get { return _PROMOTIONNOTEXISTS ?? (_PROMOTIONNOTEXISTS = new BusinessRuleData {
				Code = "PromotionNotExists",
				Message = "La promoción seleccionada no existe en la base de datos." }); }
		}

		public static BusinessRuleData PromotionDeactivateNote {
			get { return _PROMOTIONDEACTIVATENOTE ?? (_PROMOTIONDEACTIVATENOTE = new BusinessRuleData {
				Code = "PromotionDeactivateNote",
				Message = "Debe especificar un motivo de desactivación de la promoción." }); }
		}

		/// <summary>
		/// Text says a promotion with the same data already exists. It has no placeholder for
		/// naming the clashing promotion.
		/// </summary>
		public static BusinessRuleData PromotionExists {
			get { return _PROMOTIONEXISTS ?? (_PROMOTIONEXISTS = new BusinessRuleData {
				Code = "PromotionExists",
				Message = "Ya existe una promoción en el sistema con los mismos datos." }); }
		}
		
		/// <summary>
		/// Text says the selected promotion is already in its validity period.
		/// </summary>
		public static BusinessRuleData PromotionVigency {
			get { return _PROMOTIONVIGENCY ?? (_PROMOTIONVIGENCY = new BusinessRuleData {
				Code = "PromotionVigency",
				Message = "La promoción seleccionada ya está en vigencia." }); }
		}

		/// <summary>
		/// PromotionCanNotDeactivate covers deactivation before any activation.
		/// PromotionCanNotActivate covers re-activating one that was deactivated earlier.
		/// </summary>
		public static BusinessRuleData PromotionCanNotDeactivate {
			get { return _PROMOTIONCANNOTDEACTIVATE ?? (_PROMOTIONCANNOTDEACTIVATE = new BusinessRuleData {
				Code = "PromotionCanNotDeactivate",
				Message = "La promoción no puede ser deshabilitada sin haber sido activada previemente." }); }
		}

		public static BusinessRuleData PromotionActivated {
			get { return _PROMOTIONACTIVATED ?? (_PROMOTIONACTIVATED = new BusinessRuleData {
				Code = "PromotionActivated",
				Message = "La promoción ya se encuentra activada." }); }
		}

		/// <summary>
		/// The same idea, worded for a scanned code, appears in PromotionScannedCanNotActivate. The
		/// Codes keep them apart.
		/// </summary>
		public static BusinessRuleData PromotionCanNotActivate {
			get { return _PROMOTIONCANNOTACTIVATE ?? (_PROMOTIONCANNOTACTIVATE = new BusinessRuleData {
				Code = "PromotionCanNotActivate",
				Message = "La promoción no podrá ser activada porque ha sido desactivada anteriormente." }); }
		}

		/// <summary>
		/// PromotionExpired blocks activation, PromotionExpiredCanNotExtendVigency blocks extending
		/// validity, and PromotionAlreadyExpired blocks redemption. All three concern an expired
		/// promotion.
		/// </summary>
		public static BusinessRuleData PromotionExpired {
			get { return _PROMOTIONEXPIRED ?? (_PROMOTIONEXPIRED = new BusinessRuleData {
				Code = "PromotionExpired",
				Message = "La promoción ha vencido y por tal motivo no puede ser activada." }); }
		}
		
		public static BusinessRuleData PromotionExpiredCanNotExtendVigency {
			get { return _PROMOTIONEXPIREDCANNOTEXTENDVIGENCY ?? (_PROMOTIONEXPIREDCANNOTEXTENDVIGENCY = new BusinessRuleData {
				Code = "PromotionExpiredCanNotExtendVigency",
				Message = "La promoción ha vencido y por tal motivo no se puede extender la vigencia." }); }
		}

		/// <summary>
		/// Start date earlier than today. The comparison is described only in the text and is not
		/// performed here.
		/// </summary>
		public static BusinessRuleData PromotionSinceDateMinorToday {
			get { return _PROMOTIONSINCEDATEMINORTODAY ?? (_PROMOTIONSINCEDATEMINORTODAY = new BusinessRuleData {
				Code = "PromotionSinceDateMinorToday",
				Message = "La fecha de inicio de la promoción no puede ser menor a la fecha de hoy." }); }
		}

		/// <summary>
		/// Text ties the locked start date to the promotion having been activated.
		/// </summary>
		public static BusinessRuleData PromotionSinceDateCanNotBeModified {
			get { return _PROMOTIONSINCEDATECANNOTBEMODIFIED ?? (_PROMOTIONSINCEDATECANNOTBEMODIFIED = new BusinessRuleData {
				Code = "PromotionSinceDateCanNotBeModified",
				Message = "La fecha de inicio de la promoción no puede ser modificada ya que ha sido activada." }); }
		}
		
		/// <summary>
		/// The text says the end date cannot be less than or equal to the start date, so by its
		/// wording equal dates are also rejected.
		/// </summary>
		public static BusinessRuleData PromotionToDateMinorSinceDate {
			get { return _PROMOTIONTODATEMINORSINCEDATE ?? (_PROMOTIONTODATEMINORSINCEDATE = new BusinessRuleData {
				Code = "PromotionToDateMinorSinceDate",
				Message = "La fecha de fin de la promoción no puede ser menor o igual a la fecha de inicio." }); }
		}
		
		/// <summary>
		/// Redemption of a promotion already consumed. CustomerConsumedPromotion is the member-side
		/// wording of a similar case.
		/// </summary>
		public static BusinessRuleData PromotionAlreadyConsumed {
			get { return _PROMOTIONALREADYCONSUMED ?? (_PROMOTIONALREADYCONSUMED = new BusinessRuleData {
				Code = "PromotionAlreadyConsumed",
				Message = "La promoción que intenta canjear ya fue consumida." }); }
		}

		/// <summary>
		/// Worded for a promotion entered by code. It says the promotion was deactivated earlier,
		/// the same idea as PromotionCanNotActivate.
		/// </summary>
		public static BusinessRuleData PromotionScannedCanNotActivate {
			get { return _PROMOTIONSCANNEDCANNOTACTIVATE ?? (_PROMOTIONSCANNEDCANNOTACTIVATE = new BusinessRuleData {
				Code = "PromotionScannedCanNotActivate",
				Message = "La promoción ingresada ha sido desactivada anteriormente." }); }
		}

		/// <summary>
		/// Text reports that the entered promotion code does not exist. The code itself cannot be
		/// inserted, since there is no placeholder.
		/// </summary>
		public static BusinessRuleData ScannedPromoCodeDoesNotExist {
			get { return _SCANNEDPROMOCODEDOESNOTEXIST ?? (_SCANNEDPROMOCODEDOESNOTEXIST = new BusinessRuleData {
				Code = "ScannedPromoCodeDoesNotExist",
				Message = "El código de promoción ingresado es inexistente." }); }
		}
		
		public static BusinessRuleData PromotionAlreadyExpired {
			get { return _PROMOTIONALREADYEXPIRED ?? (_PROMOTIONALREADYEXPIRED = new BusinessRuleData {
				Code = "PromotionAlreadyExpired",
				Message = "La promoción que estás intentando canjear ya ha expirado." }); }
		}
		
		/// <summary>
		/// Text names both locality and province ("Localidad y/o Provincia") as scopes where the
		/// promotion may not be available.
		/// </summary>
		public static BusinessRuleData PromotionNotApplyToLocation {
			get { return _PROMOTIONNOTAPPLYTOLOCATION ?? (_PROMOTIONNOTAPPLYTOLOCATION = new BusinessRuleData {
				Code = "PromotionNotApplyToLocation",
				Message = "La promoción no se encuentra disponible para esta Localidad y/o Provincia." }); }
		}
		
		/// <summary>
		/// Text says the promotion does not belong to the member. There are no arguments.
		/// </summary>
		public static BusinessRuleData PromotionNotBelongToTheCustomer {
			get { return _PROMOTIONNOTBELONGTOTHECUSTOMER ?? (_PROMOTIONNOTBELONGTOTHECUSTOMER = new BusinessRuleData {
				Code = "PromotionNotBelongToTheCustomer",
				Message = "La promoción no pertenece al socio." }); }
		}

		/// <summary>
		/// Member already registered. CustomerPendingAffiliateCustomerExistsWithAccess and
		/// CustomerExistsWithoutAccess are friendlier variants addressed to the member directly.
		/// </summary>
		public static BusinessRuleData CustomerExists {
			get { return _CUSTOMEREXISTS ?? (_CUSTOMEREXISTS = new BusinessRuleData {
				Code = "CustomerExists",
				Message = "El socio ya se encuentra dado de alta en la base de datos." }); }
		}

		/// <summary>
		/// The Code matches the property spelling, "ExternalProvidelLinkingError". The text says
		/// the account used differs from the one registered.
		/// </summary>
		public static BusinessRuleData ExternalProvidelLinkingError {
			get { return _EXTERNALPROVIDELINKINGERROR ?? (_EXTERNALPROVIDELINKINGERROR = new BusinessRuleData {
				Code = "ExternalProvidelLinkingError",
				Message = "Error en verificación de cuenta. La cuenta utilizada es distinta a la registrada en el sistema." }); }
		}
		
		/// <summary>
		/// Text explains that a staff member being created is already a member, so personal data
		/// cannot be modified.
		/// </summary>
		public static BusinessRuleData StaffCustomerModifyNotAllowed {
			get { return _STAFFCUSTOMERMODIFYNOTALLOWED ?? (_STAFFCUSTOMERMODIFYNOTALLOWED = new BusinessRuleData {
				Code = "StaffCustomerModifyNotAllowed",
				Message = "El miembro de staff que se intenta dar de alta, ya es un socio y por esa razón no se pueden modificar los datos personales." }); }
		}
		
		/// <summary>
		/// Text says the coverage query was already made.
		/// </summary>
		public static BusinessRuleData CustomerOutOfRangeExists {
			get { return _CUSTOMEROUTOFRANGEEXISTS ?? (_CUSTOMEROUTOFRANGEEXISTS = new BusinessRuleData {
				Code = "CustomerOutOfRangeExists",
				Message = "La consulta de cobertura ya se ha realizado con anterioridad." }); }
		}

		/// <summary>
		/// Start of the pending-member entries: existence, expiry of the pending data, and the
		/// combined case where a pending member exists with data still valid.
		/// </summary>
		public static BusinessRuleData PendingCustomerExists {
			get { return _PENDINGCUSTOMEREXISTS ?? (_PENDINGCUSTOMEREXISTS = new BusinessRuleData {
				Code = "PendingCustomerExists",
				Message = "El pendiente de asociación ya se encuentra en la base de datos." }); }
		}
		
		/// <summary>
		/// Text ties point reassignment to the pending member completing sign-up.
		/// </summary>
		public static BusinessRuleData SpecialCustomerNotActive {
			get { return _SPECIALCUSTOMERNOTACTIVE ?? (_SPECIALCUSTOMERNOTACTIVE = new BusinessRuleData {
				Code = "SpecialCustomerNotActive",
				Message = "El DNI indicado pertenece a un pendiente de asociación, no se pueden reasignar puntos hasta que el mismo complete el proceso de alta." }); }
		}
		
		public static BusinessRuleData PendingCustomerNotExists {
			get { return _PENDINGCUSTOMERNOTEXISTS ?? (_PENDINGCUSTOMERNOTEXISTS = new BusinessRuleData {
				Code = "PendingCustomerNotExists",
				Message = "No se encuentran datos del pendiente de asociación de carga." }); }
		}

		/// <summary>
		/// PendingCustomerDataExpired and PendingCustomerDataInVigency are opposites, one for
		/// expired pending data and one for pending data still in force.
		/// </summary>
		public static BusinessRuleData PendingCustomerDataExpired {
			get { return _PENDINGCUSTOMERDATAEXPIRED ?? (_PENDINGCUSTOMERDATAEXPIRED = new BusinessRuleData {
				Code = "PendingCustomerDataExpired",
				Message = "Los datos del pendiente de asociación han expirado." }); }
		}

		public static BusinessRuleData PendingCustomerDataInVigency {
			get { return _PENDINGCUSTOMERDATAINVIGENCY ?? (_PENDINGCUSTOMERDATAINVIGENCY = new BusinessRuleData {
				Code = "PendingCustomerDataInVigency",
				Message = "Los datos del pendiente de asociación siguen en vigencia." }); }
		}

		/// <summary>
		/// Combined case that mentions the identification type. It has no placeholder to name the
		/// type.
		/// </summary>
		public static BusinessRuleData PendingCustomerExistsAndDataInVigency {
			get { return _PENDINGCUSTOMEREXISTSANDDATAINVIGENCY ?? (_PENDINGCUSTOMEREXISTSANDDATAINVIGENCY = new BusinessRuleData {
				Code = "PendingCustomerExistsAndDataInVigency",
				Message = "Ya existe un Socio Web pendiente de carga con el tipo de identificacion especificado." }); }
		}
		
		/// <summary>
		/// Text says the client has not joined yet and a new member must be created.
		/// </summary>
		public static BusinessRuleData NotYetSubscribed {
			get { return _NOTYETSUBSCRIBED ?? (_NOTYETSUBSCRIBED = new BusinessRuleData {
				Code = "NotYetSubscribed",
				Message = "El cliente aún no se asoció. Debe crearse un nuevo socio." }); }
		}

		/// <summary>
		/// The {0} is wrapped in escaped quotes. FormatMessage("X") gives: El concepto "X" por el
		/// que se intenta generar puntos, no es válido. With no arguments the user sees "{0}"
		/// inside the quotes.
		/// </summary>
		public static BusinessRuleData CodePointsNotExists {
			get { return _CODEPOINTSNOTEXISTS ?? (_CODEPOINTSNOTEXISTS = new BusinessRuleData {
				Code = "CodePointsNotExists",
				Message = "El concepto \"{0}\" por el que se intenta generar puntos, no es válido." }); }
		}
		
		/// <summary>
		/// Text combines two situations in one message: gift points not configured, or points being
		/// assigned under a different concept.
		/// </summary>
		public static BusinessRuleData GiftPointsNotSet {
			get { return _GIFTPOINTSNOTSET ?? (_GIFTPOINTSNOTSET = new BusinessRuleData {
				Code = "GiftPointsNotSet",
				Message = "No se han seteado los puntos de regalo o se esta intentando asignar puntos por otro concepto." }); }
		}

		public static BusinessRuleData PointsNotSet {
			get { return _POINTSNOTSET ?? (_POINTSNOTSET = new BusinessRuleData {
				Code = "PointsNotSet",
				Message = "No se informan los puntos a asignar." }); }
		}

		/// <summary>
		/// InvalidatedPendingPointsAllReady and PendingPointsNotExists both concern invalidating
		/// pending points. The second has a lower-case Code, "pendingPointsNotExists".
		/// </summary>
		public static BusinessRuleData InvalidatedPendingPointsAllReady {
			get { return _INVALIDATEDPENDINGPOINTSALLREADY ?? (_INVALIDATEDPENDINGPOINTSALLREADY = new BusinessRuleData {
				Code = "InvalidatedPendingPointsAllReady",
				Message = "Los puntos seleccionados ya han sido invalidados." }); }
		}

		public static BusinessRuleData PendingPointsNotExists {
			get { return _PENDINGPOINTSNOTEXISTS ?? (_PENDINGPOINTSNOTEXISTS = new BusinessRuleData {
				Code = "pendingPointsNotExists",
				Message = "No es posible invalidad los puntos seleccionados." }); }
		}
		
		/// <summary>
		/// Text states the rule that a member cannot be a minor. The age threshold is neither
		/// stated nor computed here.
		/// </summary>
		public static BusinessRuleData CustomerMinor
		{
			get { return _CUSTOMERMINOR ?? (_CUSTOMERMINOR = new BusinessRuleData
			{
				Code = "CustomerMinor",
				Message = "El socio no puede ser menor de edad." }); }
		}
		
		/// <summary>
		/// Text only asks for a region to be specified.
		/// </summary>
		public static BusinessRuleData RegionRequired
		{
			get { return _REGIONREQUIRED ?? (_REGIONREQUIRED = new BusinessRuleData
			{
				Code = "RegionRequired",
				Message = "Debe especificar una región." }); }
		}

		/// <summary>
		/// Opposite of PointsNotSet: points were informed for a concept that already has a
		/// configuration.
		/// </summary>
		public static BusinessRuleData PointsInformedAndSet {
			get { return _POINTSINFORMEDANDSET ?? (_POINTSINFORMEDANDSET = new BusinessRuleData {
				Code = "PointsInformedAndSet",
				Message = "No se puede informar puntos que tienen una configuración asignada." }); }
		}

		/// <summary>
		/// The fifteen-day window is literal text ("quince días"), not an argument, so the number
		/// changes only by editing this string.
		/// </summary>
		public static BusinessRuleData CustomerFormDateMinor15DaysPreviousFirstSale {
			get { return _CUSTOMERFORMDATEMINOR15DAYSPREVIOUSFIRSTSALE ?? (_CUSTOMERFORMDATEMINOR15DAYSPREVIOUSFIRSTSALE = new BusinessRuleData {
				Code = "CustomerFormDateMinor15DaysPreviousFirstSale",
				Message = "La fecha de la solicitud no puede ser anterior a quince días previos a la primer venta." }); }
		}
		
		/// <summary>
		/// Form date earlier than the franchise creation date; no dates are inserted into the text.
		/// </summary>
		public static BusinessRuleData CustomerFormDateMinorBranchOfficeCreatedDate {
			get { return _CUSTOMERFORMDATEMINORBRANCHOFFICECREATEDDATE ?? (_CUSTOMERFORMDATEMINORBRANCHOFFICECREATEDDATE = new BusinessRuleData {
				Code = "CustomerFormDateMinorBranchOfficeCreatedDate",
				Message = "La fecha de la solicitud no puede ser anterior fecha creación de la franquicia." }); }
		}
		
		/// <summary>
		/// The {0} follows a line break, so the detail lands on its own line.
		/// FormatMessage("timeout") gives the fixed first line, a newline, then "timeout".
		/// NewBusinessExceptionCC keeps "{0}" literally.
		/// </summary>
		public static BusinessRuleData LinkSalePendigFail {
			get { return _LINKSALEPENDIGFAIL ?? (_LINKSALEPENDIGFAIL = new BusinessRuleData {
				Code = "LinkSalePendigFail",
				Message = "ERROR GRAVE!!! Falló el vinculo de las ventas pendientes del socio recien ingresado.\n{0}" }); }
		}
		
		/// <summary>
		/// Same layout as LinkSalePendigFail, worded for pending points instead of pending sales.
		/// </summary>
		public static BusinessRuleData LinkPointPendigFail {
			get { return _LINKPOINTPENDIGFAIL ?? (_LINKPOINTPENDIGFAIL = new BusinessRuleData {
				Code = "LinkPointPendigFail",
				Message = "ERROR GRAVE!!! Falló el vinculo de los puntos pendientes del socio recien ingresado.\n{0}" }); }
		}

		/// <summary>
		/// Text reports an invalid document type and number and asks the user to check the data.
		/// </summary>
		public static BusinessRuleData CustomerAffiliateUidCodeUidSerieInvalid {
			get { return _CUSTOMERAFFILIATEUIDCODEUIDSERIEINVALID ?? (_CUSTOMERAFFILIATEUIDCODEUIDSERIEINVALID = new BusinessRuleData {
				Code = "CustomerAffiliateUidCodeUidSerieInvalid",
				Message = "Tipo y número de DNI inválidos. Verifíque los datos ingresados." }); }
		}
		
		/// <summary>
		/// Text says the document data does not match the member to whom pending purchases were
		/// linked.
		/// </summary>
		public static BusinessRuleData CustomerAffiliateCardNumberNotForUid {
			get { return _CUSTOMERAFFILIATECARDNUMBERNOTFORUID ?? (_CUSTOMERAFFILIATECARDNUMBERNOTFORUID = new BusinessRuleData {
				Code = "CustomerAffiliateCardNumberNotForUid",
				Message = "Tipo y número de DNI no coinciden con los datos del socio al que se le vincularon compras pendientes." }); }
		}

		/// <summary>
		/// Text says the password was not specified and takes no arguments.
		/// </summary>
		public static BusinessRuleData CustomerPasswordNotSpecified {
			get { return _CUSTOMERPASSWORDNOTSPECIFIED ?? (_CUSTOMERPASSWORDNOTSPECIFIED = new BusinessRuleData {
				Code = "CustomerPasswordNotSpecified",
				Message = "La contraseña no ha sido especificada." }); }
		}
		
		/// <summary>
		/// Addressed to the person directly, telling them to pick up their card and bring their
		/// document. SpecialCustomerCustomerPendingAffiliateExists is the third-person version.
		/// </summary>
		public static BusinessRuleData CustomerPendingAffiliateExists {
			get { return _CUSTOMERPENDINGAFFILIATEEXISTS ?? (_CUSTOMERPENDINGAFFILIATEEXISTS = new BusinessRuleData {
				Code = "CustomerPendingAffiliateExists",
				Message = "Tus datos ya se encuentran en el sistema. Pasá a buscar tu tarjeta por la heladería mas cercana. Recordá llevar tu DNI." }); }
		}

		public static BusinessRuleData SpecialCustomerCustomerPendingAffiliateExists {
			get { return _SPECIALCUSTOMERCUSTOMERPENDINGAFFILIATEEXISTS ?? (_SPECIALCUSTOMERCUSTOMERPENDINGAFFILIATEEXISTS = new BusinessRuleData {
				Code = "SpecialCustomerCustomerPendingAffiliateExists",
				Message = "Los datos ya se encuentran en el sistema. El socio deberá dirijirse a su heladería mas cercana para retirar su tarjeta. Una vez completado el proceso, se le podrán reasignar nuevos puntos." }); }
		}
		
		/// <summary>
		/// WithAccess and CustomerExistsWithoutAccess both tell the user to log in with user name
		/// and password, in slightly different words, under different Codes.
		/// </summary>
		public static BusinessRuleData CustomerPendingAffiliateCustomerExistsWithAccess {
			get { return _CUSTOMERPENDINGAFFILIATECUSTOMEREXISTSWITHACCESS ?? (_CUSTOMERPENDINGAFFILIATECUSTOMEREXISTSWITHACCESS = new BusinessRuleData {
				Code = "CustomerPendingAffiliateCustomerExistsWithAccess",
				Message = "Ya sos un socio activo. Ingresá al sistema con tu usuario y contraseña" }); }
		}

		public static BusinessRuleData CustomerExistsWithoutAccess {
			get { return _CUSTOMEREXISTSWITHOUTACCESS ?? (_CUSTOMEREXISTSWITHOUTACCESS = new BusinessRuleData {
				Code = "CustomerExistsWithoutAccess",
				Message = "¡Ya sos socio! Ingresá con tu usuario y contraseña" }); }
		}
		
		/// <summary>
		/// The {0} is mid-sentence between the two options the text offers. Calling FormatMessage
		/// without arguments, or using NewBusinessExceptionCC, shows "{0}" to the user.
		/// </summary>
		public static BusinessRuleData CustomerPendingAffiliateCustomerExistsWithOutAccess {
			get { return _CUSTOMERPENDINGAFFILIATECUSTOMEREXISTSWITHOUTACCESS ?? (_CUSTOMERPENDINGAFFILIATECUSTOMEREXISTSWITHOUTACCESS = new BusinessRuleData {
				Code = "CustomerPendingAffiliateCustomerExistsWithOutAccess",
				Message = "Tus datos ya se encuentran en el sistema. Si tenés tarjeta elegí la opción correspondiente {0} En cambio, si no tenés tarjeta, pasá por una heladería para obtener una." }); }
		}

		/// <summary>
		/// Specific to lookup by document, whereas CustomerNotExists is a general "not registered"
		/// message.
		/// </summary>
		public static BusinessRuleData NotCustomerForUid {
			get { return _NOTCUSTOMERFORUID ?? (_NOTCUSTOMERFORUID = new BusinessRuleData {
				Code = "NotCustomerForUid",
				Message = "No existe un Socio asociado al documento solicitado." }); }
		}

		/// <summary>
		/// Text asks for a valid franchise code and covers both the invalid and the missing case.
		/// </summary>
		public static BusinessRuleData CustomerBranchOfficeCodeInvalidOrMissing {
			get { return _CUSTOMERBRANCHOFFICECODEINVALIDORMISSING ?? (_CUSTOMERBRANCHOFFICECODEINVALIDORMISSING = new BusinessRuleData {
				Code = "CustomerBranchOfficeCodeInvalidOrMissing",
				Message = "Debe especificar un Código de Franquicia válido." }); }
		}
		
		/// <summary>
		/// Text asks for a different user name to complete enrolment.
		/// </summary>
		public static BusinessRuleData CustomerEnrolledNotExists {
			get { return _CUSTOMERENROLLEDNOTEXISTS ?? (_CUSTOMERENROLLEDNOTEXISTS = new BusinessRuleData {
				Code = "CustomerEnrolledNotExists",
				Message = "El usuario especificado no existe en la base de datos. Especifíque uno diferente para completar la adhesión." }); }
		}
		
		/// <summary>
		/// Text reports success in creating the member but failure in assigning pending points, and
		/// asks the user to contact the administrator.
		/// </summary>
		public static BusinessRuleData CustomerSalePendingLinker {
			get { return _CUSTOMERSALEPENDINGLINKER ?? (_CUSTOMERSALEPENDINGLINKER = new BusinessRuleData {
				Code = "CustomerSalePendingLinker",
				Message = "El socio ha sido dado de alta correctamente. Pero no ha sido posible asignarle los puntos pendientes. Comuníquese con el administrador del sistema." }); }
		}

		/// <summary>
		/// Text says the member data provided has not been activated in the system.
		/// </summary>
		public static BusinessRuleData PendingNotGenerated {
			get { return _PENDINGNOTGENERATED ?? (_PENDINGNOTGENERATED = new BusinessRuleData {
				Code = "PendingNotGenerated",
				Message = "Los datos informados del Socio, no han sido activados en el sistema." }); }
		}

		/// <summary>
		/// PendingCustomerSecurityCodeNotExists covers a missing code, and
		/// PendingCustomerSecurityCodeNotEqual a wrong one. Only the second tells the user how to
		/// get a new code.
		/// </summary>
		public static BusinessRuleData PendingCustomerSecurityCodeNotExists {
			get { return _PENDINGCUSTOMERSECURITYCODENOTEXISTS ?? (_PENDINGCUSTOMERSECURITYCODENOTEXISTS = new BusinessRuleData {
				Code = "PendingCustomerSecurityCodeNotExists",
				Message = "Se debe especificar un código de seguridad." }); }
		}

		public static BusinessRuleData PendingCustomerSecurityCodeNotEqual {
			get { return _PENDINGCUSTOMERSECURITYCODENOTEQUAL ?? (_PENDINGCUSTOMERSECURITYCODENOTEQUAL = new BusinessRuleData {
				Code = "PendingCustomerSecurityCodeNotEqual",
				Message = "El código ingresado es incorrecto. Por favor, intentar nuevamente, y si el error persiste, solicitar un nuevo código web en su heladería preferida." }); }
		}
		
		/// <summary>
		/// Text says the user name does not belong to a registered member and asks for another.
		/// </summary>
		public static BusinessRuleData UserNotExists {
			get { return _USERNOTEXISTS ?? (_USERNOTEXISTS = new BusinessRuleData {
				Code = "UserNotExists",
				Message = "El nombre de usuario especificado, no pertenece a un miembro registrado en el sistema. Especifique uno diferente." }); }
		}

		/// <summary>
		/// Text says the data entered does not belong to a member.
		/// </summary>
		public static BusinessRuleData UserNotCustomer
		{
			get { return _USERNOTCUSTOMER ?? (_USERNOTCUSTOMER = new BusinessRuleData
			{
				Code = "UserNotCustomer",
				Message = "Los datos ingresados no pertenecen a un Socio" }); }
		}

		/// <summary>
		/// StaffMemberButNotOfBranchOffice concerns a user name outside the selected franchise.
		/// StaffLoggedMemberButNotOfBranchOffice concerns a member record owned by another
		/// franchise.
		/// </summary>
		public static BusinessRuleData StaffMemberButNotOfBranchOffice {
			get { return _STAFFMEMBERBUTNOTOFBRANCHOFFICE ?? (_STAFFMEMBERBUTNOTOFBRANCHOFFICE = new BusinessRuleData {
				Code = "StaffMemberButNotOfBranchOffice",
				Message = "El nombre de usuario especificado no es un colaborador de la franquicia seleccionada. Verifique los datos proporcionados." }); }
		}
		
		public static BusinessRuleData StaffLoggedMemberButNotOfBranchOffice {
			get { return _STAFFLOGGEDMEMBERBUTNOTOFBRANCHOFFICE ?? (_STAFFLOGGEDMEMBERBUTNOTOFBRANCHOFFICE = new BusinessRuleData {
				Code = "StaffLoggedMemberButNotOfBranchOffice",
				Message = "La ficha del socio fidelizado, pertenece a otra franquicia. Verifique los datos proporcionados." }); }
		}

		/// <summary>
		/// Text reports that no valid user is registered for the request.
		/// </summary>
		public static BusinessRuleData NoUserLoggedIn {
			get { return _NOUSERLOGGEDIN ?? (_NOUSERLOGGEDIN = new BusinessRuleData {
				Code = "NoUserLoggedIn",
				Message = "No se registra un usuario válido." }); }
		}

		/// <summary>
		/// Nearly identical text to CardNotExists; the two are distinguished by Code.
		/// </summary>
		public static BusinessRuleData UidAndCardNumberNotCompatible {
			get { return _UIDANDCARDNUMBERNOTCOMPATIBLE ?? (_UIDANDCARDNUMBERNOTCOMPATIBLE = new BusinessRuleData {
				Code = "UidAndCardNumberNotCompatible",
				Message = "¡Atención! Tu número de DNI o número de tarjeta no son los correctos. Verificá que el número de tarjeta, corresponda con la última tarjeta que te entregaron en la franquicia." }); }
		}
		
		/// <summary>
		/// Birth-date mismatch in neutral wording. CustomerBirthDateNotCompatible is the variant
		/// addressed to the member, with a lower-case Code.
		/// </summary>
		public static BusinessRuleData UidAndBirthDateNotCompatible {
			get { return _UIDANDBIRTHDATENOTCOMPATIBLE ?? (_UIDANDBIRTHDATENOTCOMPATIBLE = new BusinessRuleData {
				Code = "UidAndBirthDateNotCompatible",
				Message = "La fecha de nacimiento, es diferente a la que tenemos registrada." }); }
		}

		/// <summary>
		/// Text says the member being created has no activated card.
		/// </summary>
		public static BusinessRuleData NewCustomerWithoutCard {
			get { return _NEWCUSTOMERWITHOUTCARD ?? (_NEWCUSTOMERWITHOUTCARD = new BusinessRuleData {
				Code = "NewCustomerWithoutCard",
				Message = "El socio que se esta intentando dar de alta, no tiene activada una tarjeta." }); }
		}

		/// <summary>
		/// Start of the "points not enough" entries, one each for exchange, promotion, transfer and
		/// sale cancellation. Each gets its own Code, and none carries the missing amount.
		/// </summary>
		public static BusinessRuleData CustomerPointsNotEnoughForExchange {
			get { return _CUSTOMERPOINTSNOTENOUGHFOREXCHANGE ?? (_CUSTOMERPOINTSNOTENOUGHFOREXCHANGE = new BusinessRuleData {
				Code = "CustomerPointsNotEnoughForExchange",
				Message = "Los puntos del Socio no son suficientes para efectuar el Canje." }); }
		}
		
		public static BusinessRuleData CustomerPointsNotEnoughForPromotion {
			get { return _CUSTOMERPOINTSNOTENOUGHFORPROMOTION ?? (_CUSTOMERPOINTSNOTENOUGHFORPROMOTION = new BusinessRuleData {
				Code = "CustomerPointsNotEnoughForPromotion",
				Message = "Los puntos del Socio no son suficientes para efectuar la Promoción." }); }
		}
		
		public static BusinessRuleData CustomerPointsNotEnoughForTransference {
			get { return _CUSTOMERPOINTSNOTENOUGHFORTRANSFERENCE ?? (_CUSTOMERPOINTSNOTENOUGHFORTRANSFERENCE = new BusinessRuleData {
				Code = "CustomerPointsNotEnoughForTransference",
				Message = "Los puntos del Socio no son suficientes para efectuar Transferencia." }); }
		}

		/// <summary>
		/// Text says the recipient's document must differ from the sender's.
		/// </summary>
		public static BusinessRuleData InvalidCustomeReciever {
			get { return _INVALIDCUSTOMERECIEVER ?? (_INVALIDCUSTOMERECIEVER = new BusinessRuleData {
				Code = "InvalidCustomeReciever",
				Message = "El DNI del destinatario debe ser distinto al tuyo." }); }
		}
		
		/// <summary>
		/// Insufficient points to cancel a sale. InvalidateOfInvalidatedOperation covers cancelling
		/// an already cancelled operation.
		/// </summary>
		public static BusinessRuleData CustomerPointsNotEnoughForInvalidateSale {
			get { return _CUSTOMERPOINTSNOTENOUGHFORINVALIDATESALE ?? (_CUSTOMERPOINTSNOTENOUGHFORINVALIDATESALE = new BusinessRuleData {
				Code = "CustomerPointsNotEnoughForInvalidateSale",
				Message = "Los puntos del Socio no son suficientes para efectuar la Anulacion." }); }
		}

		/// <summary>
		/// Text says the maximum number of exchange chances has been reached. The maximum is not
		/// stated.
		/// </summary>
		public static BusinessRuleData CustomerHasMaxExchangeChances {
			get { return _CUSTOMERHASMAXEXCHANGECHANCES ?? (_CUSTOMERHASMAXEXCHANGECHANCES = new BusinessRuleData {
				Code = "CustomerHasMaxExchangeChances",
				Message = "Tiene la máxima cantidad de chances por canje permitida." }); }
		}
		
		/// <summary>
		/// Text reports a failed card replacement and points to support.
		/// </summary>
		public static BusinessRuleData ReplacementCardInvalid {
            get
            {
                return _REPLACEMENTCARDINVALID ?? (_REPLACEMENTCARDINVALID = new BusinessRuleData
                {
                    Code = "ReplacementCardInvalid",
                    Message = "No se pudo realizar el reemplazo de tarjeta, por favor comuniquese con soporte."
                });
            }
		}

		/// <summary>
		/// Text says the affiliation date is later than one or more recorded sales.
		/// </summary>
		public static BusinessRuleData PosOperationPreviousToForm {
			get { return _POSOPERATIONPREVIOUSTOFORM ?? (_POSOPERATIONPREVIOUSTOFORM = new BusinessRuleData {
				Code = "PosOperationPreviousToForm",
				Message = "La fecha de afiliación del socio, es posterior a una o mas operaciones de venta registrada en el sistema." }); }
		}
		
		/// <summary>
		/// CustomerIdAndCardNumberNotCompatible is a general mismatch.
		/// CustomerCardNumberDiffersFirstActivatedCard is specific to the member's first activated
		/// card.
		/// </summary>
		public static BusinessRuleData CustomerIdAndCardNumberNotCompatible {
			get { return _CUSTOMERIDANDCARDNUMBERNOTCOMPATIBLE ?? (_CUSTOMERIDANDCARDNUMBERNOTCOMPATIBLE = new BusinessRuleData {
				Code = "CustomerIdAndCardNumberNotCompatible",
				Message = "El socio y el número de tarjeta no son válidos entre si." }); }
		}
		
		public static BusinessRuleData CustomerCardNumberDiffersFirstActivatedCard {
			get { return _CUSTOMERCARDNUMBERDIFFERSFIRSTACTIVATEDCARD ?? (_CUSTOMERCARDNUMBERDIFFERSFIRSTACTIVATEDCARD = new BusinessRuleData {
				Code = "CustomerCardNumberDiffersFirstActivatedCard",
				Message = "El número de tarjeta no coincide con la primer tarjeta activada del cliente." }); }
		}

		/// <summary>
		/// Generic "member not valid for this operation". SaleNotValid, ExchangeNotValid and
		/// BranchOfficeNotValid are the equivalents for sale, exchange and branch office.
		/// </summary>
		public static BusinessRuleData CustomerNotValid {
			get { return _CUSTOMERNOTVALID ?? (_CUSTOMERNOTVALID = new BusinessRuleData {
				Code = "CustomerNotValid",
				Message = "El socio no es válido para la operación que intenta realizar." }); }
		}

		/// <summary>
		/// Exchange-option entries mirror the promotion ones: not exists, already activated, cannot
		/// activate after deactivation, expired, deactivation note, cannot deactivate before
		/// activation, and duplicate.
		/// </summary>
		public static BusinessRuleData ExchangeOptionNotExists {
			get { return _EXCHANGEOPTIONNOTEXISTS ?? (_EXCHANGEOPTIONNOTEXISTS = new BusinessRuleData {
				Code = "ExchangeOptionNotExists",
				Message = "El canje seleccionado no existe en la base de datos." }); }
		}
		
		public static BusinessRuleData ExchangeOptionActivated {
			get { return _EXCHANGEOPTIONACTIVATED ?? (_EXCHANGEOPTIONACTIVATED = new BusinessRuleData {
				Code = "ExchangeOptionActivated",
				Message = "El canje ya se encuentra activado." }); }
		}

		public static BusinessRuleData ExchangeOptionCanNotActivate {
			get { return _EXCHANGEOPTIONCANNOTACTIVATE ?? (_EXCHANGEOPTIONCANNOTACTIVATE = new BusinessRuleData {
				Code = "ExchangeOptionCanNotActivate",
				Message = "El canje no podrá ser activado porque ya ha sido desactivado anteriormente." }); }
		}
		
		public static BusinessRuleData ExchangeOptionExpired {
			get { return _EXCHANGEOPTIONEXPIRED ?? (_EXCHANGEOPTIONEXPIRED = new BusinessRuleData {
				Code = "ExchangeOptionExpired",
				Message = "El canje ha vencido y por tal motivo no puede ser activado." }); }
		}

		public static BusinessRuleData ExchangeOptionDeactivateNote {
			get { return _EXCHANGEOPTIONDEACTIVATENOTE ?? (_EXCHANGEOPTIONDEACTIVATENOTE = new BusinessRuleData {
				Code = "ExchangeOptionDeactivateNote",
				Message = "Debe especificar un motivo de desactivación del canje." }); }
		}
		
		public static BusinessRuleData ExchangeOptionCanNotDeactivate {
			get { return _EXCHANGEOPTIONCANNOTDEACTIVATE ?? (_EXCHANGEOPTIONCANNOTDEACTIVATE = new BusinessRuleData {
				Code = "ExchangeOptionCanNotDeactivate",
				Message = "El canje no puede ser deshabilitado sin haber sido activado previemente." }); }
		}
		
		/// <summary>
		/// Duplicate exchange option; the text matches PromotionExists except for the subject.
		/// </summary>
		public static BusinessRuleData ExchangeOptionExists {
			get { return _EXCHANGEOPTIONEXISTS ?? (_EXCHANGEOPTIONEXISTS = new BusinessRuleData {
				Code = "ExchangeOptionExists",
				Message = "Ya existe un canje en el sistema con los mismos datos." }); }
		}

		/// <summary>
		/// CustomerIsPending, CustomerIsNotComplete and CustomerIsWebPending describe three
		/// different incomplete member states, each under its own Code.
		/// </summary>
		public static BusinessRuleData CustomerIsPending {
			get { return _CUSTOMERISPENDING ?? (_CUSTOMERISPENDING = new BusinessRuleData {
				Code = "CustomerIsPending",
				Message = "El socio indicado todavía esta pendiente." }); }
		}
		
		public static BusinessRuleData CustomerIsNotComplete {
			get { return _CUSTOMERISNOTCOMPLETE ?? (_CUSTOMERISNOTCOMPLETE = new BusinessRuleData {
				Code = "CustomerIsNotComplete",
				Message = "El socio indicado no esta completo." }); }
		}
		
		public static BusinessRuleData CustomerIsWebPending {
			get { return _CUSTOMERISWEBPENDING ?? (_CUSTOMERISWEBPENDING = new BusinessRuleData {
				Code = "CustomerIsWebPending",
				Message = "El socio indicado todavía es un pendiente de asociación Web." }); }
		}

		/// <summary>
		/// LocationExists and LocationNotExists share the parenthesised country/province/city
		/// wording. The region entries follow the same exists / not-exists pairing.
		/// </summary>
		public static BusinessRuleData LocationExists {
			get { return _LOCATIONEXISTS ?? (_LOCATIONEXISTS = new BusinessRuleData {
				Code = "LocationExists",
				Message = "La Localidad (País/Provincia/Cuidad) ya se encuentra en la base de datos." }); }
		}
		
		public static BusinessRuleData RegionExists {
			get { return _REGIONEXISTS ?? (_REGIONEXISTS = new BusinessRuleData {
				Code = "RegionExists",
				Message = "La Región ya se encuentra en la base de datos." }); }
		}
		
		public static BusinessRuleData RegionNotExists {
			get { return _REGIONNOTEXISTS ?? (_REGIONNOTEXISTS = new BusinessRuleData {
				Code = "RegionNotExists",
				Message = "La Región no existe en la base de datos." }); }
		}
		
		/// <summary>
		/// Text says the locality already belongs to a region, meaning a locality is linked to at
		/// most one region.
		/// </summary>
		public static BusinessRuleData RegionLocationExists {
			get { return _REGIONLOCATIONEXISTS ?? (_REGIONLOCATIONEXISTS = new BusinessRuleData {
				Code = "RegionLocationExists",
				Message = "La localidad ya pertenece a una región." }); }
		}

		public static BusinessRuleData LocationNotExists {
			get { return _LOCATIONNOTEXISTS ?? (_LOCATIONNOTEXISTS = new BusinessRuleData {
				Code = "LocationNotExists",
				Message = "La Localidad (País/Provincia/Cuidad) no se encuentra en la base de datos." }); }
		}

        /// <summary>
        /// Its backing field, like that of UidTypesNotExist, is declared last among the fields, but
        /// the caching pattern is the same.
        /// </summary>
        public static BusinessRuleData CountriesNotExist
        {
            get
            {
                return _COUNTRIESNOTEXIST ?? (_COUNTRIESNOTEXIST = new BusinessRuleData
                {
                    Code = "CountriesNotExist",
                    Message = "No existen paises cargados en la base de datos."
                });
            }
        }

        /// <summary>
        /// Text says no identification types are loaded in the database.
        /// </summary>
        public static BusinessRuleData UidTypesNotExist
        {
            get
            {
                return _UIDTYPESNOTEXIST ?? (_UIDTYPESNOTEXIST = new BusinessRuleData
                {
                    Code = "UidTypesNotExist",
                    Message = "No existen tipos de identificacion cargados en la base de datos."
                });
            }
        }

        /// <summary>
        /// Text says the city was not entered correctly.
        /// </summary>
        public static BusinessRuleData LocationNotCity {
			get { return _LOCATIONNOTCITY ?? (_LOCATIONNOTCITY = new BusinessRuleData {
				Code = "LocationNotCity",
				Message = "La cuidad no fue ingresada correctamente." }); }
		}
		
		/// <summary>
		/// Same Message as CustomerNotPending; only the Code distinguishes them.
		/// </summary>
		public static BusinessRuleData CardNotPending {
			get { return _CARDNOTPENDING ?? (_CARDNOTPENDING = new BusinessRuleData {
				Code = "CardNotPending",
				Message = "No requiere codigo de identificación. Ya esta generado el usuario web." }); }
		}

		/// <summary>
		/// Text says the card number is not valid and takes no arguments.
		/// </summary>
		public static BusinessRuleData InvalidCardNumber {
			get { return _INVALIDCARDNUMBER ?? (_INVALIDCARDNUMBER = new BusinessRuleData {
				Code = "InvalidCardNumber",
				Message = "El número de tarjeta especificado, no es válido." }); }
		}
		
		/// <summary>
		/// Text says the code is already in use and asks for another.
		/// </summary>
		public static BusinessRuleData DuplicateCode {
			get { return _DUPLICATECODE ?? (_DUPLICATECODE = new BusinessRuleData {
				Code = "DuplicateCode",
				Message = "El código ingresado ya esta en uso. Especifique uno diferente." }); }
		}

		/// <summary>
		/// Text rejects cancelling an operation that was already cancelled.
		/// </summary>
		public static BusinessRuleData InvalidateOfInvalidatedOperation
		{
			get { return _INVALIDATEOFINVALIDATEDOPERATION ?? (_INVALIDATEOFINVALIDATEDOPERATION = new BusinessRuleData
			{
				Code = "InvalidateOfInvalidatedOperation",
				Message = "La operación que intenta anular, ya ha sido anulada anteriormente."
			}); }
		}

		public static BusinessRuleData SaleNotValid
		{
			get { return _SALENOTVALID ?? (_SALENOTVALID = new BusinessRuleData
			{
				Code = "SaleNotValid",
				Message = "Venta no válida." }); }
		}

		public static BusinessRuleData ExchangeNotValid
		{
			get { return _EXCHANGENOTVALID ?? (_EXCHANGENOTVALID = new BusinessRuleData
			{
				Code = "ExchangeNotValid",
				Message = "Canje no válido." }); }
		}

		public static BusinessRuleData BranchOfficeNotValid
		{
			get { return _BRANCHOFFICENOTVALID ?? (_BRANCHOFFICENOTVALID = new BusinessRuleData
			{
				Code = "BranchOfficeNotValid",
				Message = "La operación que intenta ejecutar no es valida para la Franquicia informada." }); }
		}
		
		/// <summary>
		/// The 24-hour window is literal text, not an argument, and no time is computed here.
		/// </summary>
		public static BusinessRuleData InvalidatingOperationOutOfDate {
			get { return _INVALIDATINGOPERATIONOUTOFDATE ?? (_INVALIDATINGOPERATIONOUTOFDATE = new BusinessRuleData {
				Code = "InvalidatingOperationOutOfDate",
				Message = "No se puede anular una operación pasadas 24 horas desde su realización." }); }
		}

		/// <summary>
		/// First of four card-ownership entries whose texts differ only in the action: adding,
		/// deactivating, consulting and modifying a card that does not belong to the franchise.
		/// </summary>
		public static BusinessRuleData CardNotBelongToBranchOffice {
			get { return _CARDNOTBELONGTOBRANCHOFFICE ?? (_CARDNOTBELONGTOBRANCHOFFICE = new BusinessRuleData {
				Code = "CardNotBelongToBranchOffice",
				Message = "La tarjeta que se intenta agregar al socio no pertenece a la franquicia seleccionada." }); }
		}
		
		public static BusinessRuleData DeactivateCardNotBelongToBranchOffice {
			get { return _DEACTIVATECARDNOTBELONGTOBRANCHOFFICE ?? (_DEACTIVATECARDNOTBELONGTOBRANCHOFFICE = new BusinessRuleData {
				Code = "DeactivateCardNotBelongToBranchOffice",
				Message = "La tarjeta que se intenta desactivar no pertenece a la franquicia actual." }); }
		}

		public static BusinessRuleData InfoCardNotBelongToBranchOffice {
			get { return _INFOCARDNOTBELONGTOBRANCHOFFICE ?? (_INFOCARDNOTBELONGTOBRANCHOFFICE = new BusinessRuleData {
				Code = "InfoCardNotBelongToBranchOffice",
				Message = "La tarjeta que se intenta consultar no pertenece a la franquicia actual." }); }
		}	

		public static BusinessRuleData EditPendingCardNotBelongToBranchOffice {
			get { return _EDITPENDINGCARDNOTBELONGTOBRANCHOFFICE ?? (_EDITPENDINGCARDNOTBELONGTOBRANCHOFFICE = new BusinessRuleData {
				Code = "EditPendingCardNotBelongToBranchOffice",
				Message = "La tarjeta que se intenta modificar no pertenece a la franquicia actual." }); }
		}	
		
		/// <summary>
		/// Text says the loyalty gift promotion was already consumed and that the sale will not be
		/// completed.
		/// </summary>
		public static BusinessRuleData FirstGiftPromotionNotApproved
		{
			get { return _FIRSTGIFTPROMOTIONNOTAPPROVED ?? (_FIRSTGIFTPROMOTIONNOTAPPROVED = new BusinessRuleData
			{
				Code = "FirstGiftPromotionNotApproved",
				Message = "La promoción de regaldo por fidelización, ya ha sido consumida anteriormente. El proceso de venta no se completará."
			}); }
		}
		
		/// <summary>
		/// Text says the selected profile does not exist.
		/// </summary>
		public static BusinessRuleData ProfileNotExists
		{
			get { return _PROFILENOTEXISTS ?? (_PROFILENOTEXISTS = new BusinessRuleData
			{
				Code = "ProfileNotExists",
				Message = "El perfil seleccionado no existe en la base de datos."
			}); }
		}

		/// <summary>
		/// Text says the orphan article was already corrected.
		/// </summary>
		public static BusinessRuleData OrphanArticleExists
		{
			get { return _ORPHANARTICLEEXISTS ?? (_ORPHANARTICLEEXISTS = new BusinessRuleData
			{
				Code = "OrphanArticleExists",
				Message = "El articulo húerfano, ya ha sido corregido."
			}); }
		}
		
		/// <summary>
		/// The whole text is "{0}", so the message comes entirely from the caller.
		/// FormatMessage("limite") returns "limite", while a call with no arguments, or
		/// NewBusinessExceptionCC, shows the literal "{0}".
		/// </summary>
		public static BusinessRuleData CustomerSalePerDayExeeded {
			get { return _CUSTOMERSALEPERDAYEXEEDED ?? (_CUSTOMERSALEPERDAYEXEEDED = new BusinessRuleData {
				Code = "CustomerSalePerDayExeeded",
				Message = "{0}" }); }
		}

		/// <summary>
		/// PromotionalCodeUsed and RecoveryCodeApplied carry nearly the same sentence, but belong
		/// to different flows and have different Codes.
		/// </summary>
		public static BusinessRuleData PromotionalCodeUsed {
			get { return _PROMOTIONALCODEUSED ?? (_PROMOTIONALCODEUSED = new BusinessRuleData {
				Code = "PromotionalCodeUsed",
				Message = "El codigo ingresado ya fué utilizado." }); }
		}
		
		public static BusinessRuleData PromotionalCodeInvalid {
			get { return _PROMOTIONALCODEINVALID ?? (_PROMOTIONALCODEINVALID = new BusinessRuleData {
				Code = "PromotionalCodeInvalid",
				Message = "El Codigo ingresado es invalido." }); }
		}

		/// <summary>
		/// Text says the member already has a benefit code linked. CustomerExceedsPromotionalCodes
		/// covers going over the allowed count.
		/// </summary>
		public static BusinessRuleData CustomerUsedPromotionalCode
		{
			get { return _CUSTOMERUSEDPROMOTIONALCODE ?? (_CUSTOMERUSEDPROMOTIONALCODE = new BusinessRuleData {
				Code = "CustomerUsedPromotionalCode",
				Message = "El socio ya posee un código de beneficio asociado." }); }
		}
		
		public static BusinessRuleData CustomerExceedsPromotionalCodes {
			get { return _CUSTOMEREXCEEDSPROMOTIONALCODES ?? (_CUSTOMEREXCEEDSPROMOTIONALCODES = new BusinessRuleData {
				Code = "CustomerExceedsPromotionalCodes",
				Message = "La cantidad de códigos admitida por socio ha sido superada." }); }
		}

		public static BusinessRuleData CustomerNotApplyPromotionalCode {
			get { return _CUSTOMERNOTAPPLYPROMOTIONALCODE ?? (_CUSTOMERNOTAPPLYPROMOTIONALCODE = new BusinessRuleData {
				Code = "CustomerNotApplyPromotionalCode",
				Message = "El socio no aplica a la campaña." }); }
		}
		
		/// <summary>
		/// Used wording covers both an inactive campaign and one past its validity, under a single
		/// Code.
		/// </summary>
		public static BusinessRuleData CampaignNotActive {
			get { return _CAMPAIGNNOTACTIVE ?? (_CAMPAIGNNOTACTIVE = new BusinessRuleData {
				Code = "CampaignNotActive",
				Message = "La campaña no está activa o ha perdido vigencia." }); }
		}
		
		/// <summary>
		/// Code starts lower-case, "noInfoAboutPromotionalCode", unlike the property.
		/// </summary>
		public static BusinessRuleData NoInfoAboutPromotionalCode {
			get { return _NOINFOABOUTPROMOTIONALCODE ?? (_NOINFOABOUTPROMOTIONALCODE = new BusinessRuleData {
				Code = "noInfoAboutPromotionalCode",
				Message = "No hay información sobre el código de beneficio ingresado." }); }
		}

		/// <summary>
		/// Recovery-code entries all have lower-case Codes: not found, invalid, deactivated,
		/// expired, already applied, and missing input.
		/// </summary>
		public static BusinessRuleData RecoveryCodeNotExists {
			get { return _RECOVERYCODENOTEXISTS ?? (_RECOVERYCODENOTEXISTS = new BusinessRuleData {
				Code = "recoveryCodeNotExists",
				Message = "El codigo ingresado no existe. Vefique los datos ingresados." }); }
		}

		public static BusinessRuleData RecoveryCodeInvalid {
			get { return _RECOVERYCODEINVALID ?? (_RECOVERYCODEINVALID = new BusinessRuleData {
				Code = "recoveryCodeInvalid",
				Message = "El codigo ingresado es invalido." }); }
		}

		public static BusinessRuleData RecoveryCodeDeactivated {
			get { return _RECOVERYCODEDEACTIVATED ?? (_RECOVERYCODEDEACTIVATED = new BusinessRuleData {
				Code = "recoveryCodeDeactivated",
				Message = "El codigo proporcionado esta desactivado." }); }
		}		

		public static BusinessRuleData RecoveryCodeItExpired {
			get { return _RECOVERYCODEITEXPIRED ?? (_RECOVERYCODEITEXPIRED = new BusinessRuleData {
				Code = "recoveryCodeItExpired",
				Message = "El codigo proporcionado ha expirado." }); }
		}	
		
		public static BusinessRuleData RecoveryCodeApplied {
			get { return _RECOVERYCODEAPPLIED ?? (_RECOVERYCODEAPPLIED = new BusinessRuleData {
				Code = "recoveryCodeApplied",
				Message = "El codigo ingresado ya fue utilizado." }); }
		}		
		
		/// <summary>
		/// Text asks the user to enter some code; the Code is "pendingCustomerRecoveryCode".
		/// </summary>
		public static BusinessRuleData PendingCustomerRecoveryCode {
			get { return _PENDINGCUSTOMERRECOVERYCODE ?? (_PENDINGCUSTOMERRECOVERYCODE = new BusinessRuleData {
				Code = "pendingCustomerRecoveryCode",
				Message = "Se debe especificar/ingresar algún código." }); }
		}

		/// <summary>
		/// Message is built from three string literals joined with +, giving one constant text.
		/// Punctuation between the parts comes only from the literals themselves.
		/// </summary>
		public static BusinessRuleData CustomerAccountRecoveryIsPending {
			get { return _CUSTOMERACCOUNTRECOVERYISPENDING ?? (_CUSTOMERACCOUNTRECOVERYISPENDING = new BusinessRuleData {
				Code = "customerAccountRecoveryIsPending",
				Message = "No necesitaba pasar por aca."+
						  "(Sus datos ya se encuentran en el sistema. Si ud ya posee un código de seguridad ingrese desde el siguiente enlace: https://members.example:4432/Home/IndexPendingMember y complete los pasos en pantalla. "+
						  "En cambio, si no posee un código de seguridad, debe dirigirse a una heladería para obtener uno.)" }); }
		}

		/// <summary>
		/// Addressed to the member, asking them to enter the birth date again. The Code starts
		/// lower-case, "customerBirthDateNotCompatible".
		/// </summary>
		public static BusinessRuleData CustomerBirthDateNotCompatible {
			get { return _CUSTOMERBIRTHDATENOTCOMPATIBLE ?? (_CUSTOMERBIRTHDATENOTCOMPATIBLE = new BusinessRuleData {
				Code = "customerBirthDateNotCompatible",
				Message = "¡Atención! Tu fecha de nacimiento no coincide con la que tenemos registrada en Club Briredex. Por favor ingresala nuevamente." }); }
		}

		/// <summary>
		/// Account-recovery entries, all with lower-case Codes, covering card pending, data not
		/// found, images required, operator conflict and invalid operation for the request's state.
		/// </summary>
		public static BusinessRuleData CustomerAccountRecoveryIsCardPending {
			get { return _CUSTOMERACCOUNTRECOVERYISCARDPENDING ?? (_CUSTOMERACCOUNTRECOVERYISCARDPENDING = new BusinessRuleData {
				Code = "customerAccountRecoveryIsCardPending",
				Message = "Sus datos ya se encuentran en el sistema. Diríjase a su heladería mas cercana para retirar su tarjeta. Recuerde llevar su DNI." }); }
		}		

		public static BusinessRuleData CustomerAccountRecoveryNotExists {
			get { return _CUSTOMERACCOUNTRECOVERYNOTEXISTS ?? (_CUSTOMERACCOUNTRECOVERYNOTEXISTS = new BusinessRuleData {
				Code = "customerAccountRecoveryNotExists",
				Message = "Sus datos no se encuentran en el sistema. Ingresá a \"Asociate/Activa tu tarjeta\" y hacete socio." }); }
		}
			
		public static BusinessRuleData CustomerAccountRecoveryImagesRequired {
			get { return _CUSTOMERACCOUNTRECOVERYIMAGESREQUIRED ?? (_CUSTOMERACCOUNTRECOVERYIMAGESREQUIRED = new BusinessRuleData {
				Code = "customerAccountRecoveryImagesRequired",
				Message = "Para realizar una solicitud de recupero de cuenta es necesario adjuntar la imagen del DNI y una selfie junto a su DNI." }); }
		}
		
		/// <summary>
		/// Text says the request was taken by another operator; the Code is
		/// "invalidStatusChangeCustomerAccountRecovery".
		/// </summary>
		public static BusinessRuleData InvalidStatusChangeCustomerAccountRecovery {
			get { return _INVALIDSTATUSCHANGECUSTOMERACCOUNTRECOVERY ?? (_INVALIDSTATUSCHANGECUSTOMERACCOUNTRECOVERY = new BusinessRuleData {
				Code = "invalidStatusChangeCustomerAccountRecovery",
				Message = "La solicitud ha sido tomada por otro operador." }); }
		}	

		public static BusinessRuleData InvalidOperationCustomerAccountRecovery {
			get { return _INVALIDOPERATIONCUSTOMERACCOUNTRECOVERY ?? (_INVALIDOPERATIONCUSTOMERACCOUNTRECOVERY = new BusinessRuleData {
				Code = "invalidOperationCustomerAccountRecovery",
				Message = "Operación no valida en el estado actual de la solicitud." }); }
		}
		
		/// <summary>
		/// Reads and writes _CUSTOMEREMAILNOTCOMPATIBLE, and its Code is
		/// "customerEmailNotCompatible". Anything matching on Code must use that string, not the
		/// property name.
		/// </summary>
		public static BusinessRuleData CustomerEmailNotExists {
			get { return _CUSTOMEREMAILNOTCOMPATIBLE ?? (_CUSTOMEREMAILNOTCOMPATIBLE = new BusinessRuleData {
				Code = "customerEmailNotCompatible",
				Message = "¡Atención! Tu correo electronico no coincide con la que tenemos registrada en Club Briredex. Por favor ingresala nuevamente." }); }
		}

		/// <summary>
		/// EmailAlreadyExist covers an email tied to an account.
		/// EmailAlreadyAsociatedToAccountRecovery covers one tied to a recovery request.
		/// </summary>
		public static BusinessRuleData EmailAlreadyExist {
			get { return _EMAILALREADYEXIST ?? (_EMAILALREADYEXIST = new BusinessRuleData {
				Code = "EmailAlreadyExist",
				Message = "La dirección de email ingresada ya se encuentra asociada a una cuenta." }); }
		}

		public static BusinessRuleData EmailAlreadyAsociatedToAccountRecovery {
			get { return _EMAILALREADYASOCIATEDTOACCOUNTRECOVERY ?? (_EMAILALREADYASOCIATEDTOACCOUNTRECOVERY = new BusinessRuleData {
				Code = "EmailAlreadyAsociatedToAccountRecovery",
				Message = "La dirección de email ingresada ya se encuentra asociada a una solicitud de recupero de cuenta." }); }
		}

		/// <summary>
		/// Text says the member already consumed this promotion.
		/// </summary>
		public static BusinessRuleData CustomerConsumedPromotion {
			get { return _CUSTOMERCONSUMEDPROMOTION ?? (_CUSTOMERCONSUMEDPROMOTION = new BusinessRuleData {
				Code = "CustomerConsumedPromotion",
				Message = "El Socio ya consumio esta promoción." }); }
		}

		/// <summary>
		/// The Code is "CustomerobtainedSecondaryGift"; the text says the sale cannot be cancelled.
		/// </summary>
		public static BusinessRuleData CustomerobtainedSecondaryGift {
			get { return _CUSTOMEROBTAINEDSECONDARYGIFT ?? (_CUSTOMEROBTAINEDSECONDARYGIFT = new BusinessRuleData {
				Code = "CustomerobtainedSecondaryGift",
				Message = "No se puede anular la venta realizada." }); }
		}

		/// <summary>
		/// Text says the system user could not be activated.
		/// </summary>
		public static BusinessRuleData UserNotActivated {
			get { return _USERNOTACTIVATED ?? (_USERNOTACTIVATED = new BusinessRuleData {
				Code = "UserNotActivated",
				Message = "No se pudo activar el usuario del sistema."
			}); }
		}

		public static BusinessRuleData WebPromoAlreadyActive {
			get { return _WEBPROMOALREADYACTIVE ?? (_WEBPROMOALREADYACTIVE = new BusinessRuleData {
				Code = "WebPromoAlreadyActive",
				Message = "Ya activaste la promoción {0}. Ingresá a tu cuenta para ver todos tus beneficios." }); }
		}
		
		public static BusinessRuleData WebPromoNoAvailable {
			get { return _WEBPROMONOAVAILABLE ?? (_WEBPROMONOAVAILABLE = new BusinessRuleData {
				Code = "WebPromoNoAvailable",
				Message = "La promoción {0} ya no esta disponible para su activación." }); }
		}
		
		public static BusinessRuleData WebPromoActivationError {
			get { return _WEBPROMOACTIVATIONERROR ?? (_WEBPROMOACTIVATIONERROR = new BusinessRuleData {
				Code = "WebPromoActivationError",
				Message = "La promoción {0} no pudo ser asignada. Inténtelo nuevamente más tarde, ingresando a la web de Club Briredex." }); }
		}
		
		/// <summary>
		/// The three app promotion entries have empty Messages. FormatMessage returns empty text
		/// even when a name is passed, and NewBusinessExceptionCC gives only the Code and the bar.
		/// </summary>
		public static BusinessRuleData AppPromoAlreadyActive {
			get { return _APPPROMOALREADYACTIVE ?? (_APPPROMOALREADYACTIVE = new BusinessRuleData {
				Code = "AppPromoAlreadyActive",
				Message = "" }); }
		}
		
		public static BusinessRuleData AppPromoNoAvailable {
			get { return _APPPROMONOAVAILABLE ?? (_APPPROMONOAVAILABLE = new BusinessRuleData {
				Code = "AppPromoNoAvailable",
				Message = "" }); }
		}
		
		public static BusinessRuleData AppPromoActivationError {
			get { return _APPPROMOACTIVATIONERROR ?? (_APPPROMOACTIVATIONERROR = new BusinessRuleData {
				Code = "AppPromoActivationError",
				Message = "" }); }
		}
		
		/// <summary>
		/// LocationIdIsRequired, LocationtypeIsRequired, LocationTypeNotExists,
		/// LocationTypeDoesNotMatch and BenefitTypeCannotConvert also have empty Messages, so only
		/// their Codes carry information.
		/// </summary>
		public static BusinessRuleData LocationIdIsRequired
		{
			get { return _LOCATIONIDISREQUIRED ?? (_LOCATIONIDISREQUIRED = new BusinessRuleData {
				Code = "LocationIdIsRequired",
				Message = "" }); }
		}
		
		public static BusinessRuleData LocationtypeIsRequired
		{
			get { return _LOCATIONTYPEISREQUIRED ?? (_LOCATIONTYPEISREQUIRED = new BusinessRuleData {
				Code = "LocationtypeIsRequired",
				Message = "" }); }
		}
		
		public static BusinessRuleData LocationTypeNotExists
		{
			get { return _LOCATIONTYPENOTEXISTS ?? (_LOCATIONTYPENOTEXISTS = new BusinessRuleData {
				Code = "LocationTypeNotExists",
				Message = "" }); }
		}
		
		public static BusinessRuleData LocationTypeDoesNotMatch
		{
			get { return _LOCATIONTYPEDOESNOTMATCH?? (_LOCATIONTYPEDOESNOTMATCH = new BusinessRuleData {
				Code = "LocationTypeDoesNotMatch",
				Message = "" }); }
		}
		
		public static BusinessRuleData BenefitTypeCannotConvert
		{
			get { return _BENEFITTYPECANNOTCONVERT ?? (_BENEFITTYPECANNOTCONVERT = new BusinessRuleData {
				Code = "BenefitTypeCannotConvert",
				Message = "" }); }
		}
		
		/// <summary>
		/// Campaign gift entries put the gift name in {0}, like the web promotion entries. The Code
		/// keeps the property's spelling, "CampaignGiftAlreadyAccapted".
		/// </summary>
		public static BusinessRuleData CampaignGiftAlreadyAccapted
		{
			get { return _CAMPAIGNGIFTALREADYACCAPTED ?? (_CAMPAIGNGIFTALREADYACCAPTED = new BusinessRuleData {
				Code = "CampaignGiftAlreadyAccapted",
				Message = "Ya aceptaste el premio {0}. Ingresá a tu cuenta para ver todos tus beneficios." }); }
		}
		
		public static BusinessRuleData CampaignGiftNoAvailable
		{
			get { return _CAMPAIGNGIFTNOAVAILABLE ?? (_CAMPAIGNGIFTNOAVAILABLE = new BusinessRuleData {
				Code = "CampaignGiftNoAvailable",
				Message = "El premio {0} ya no esta disponible para su aceptación." }); }
		}
		
		public static BusinessRuleData CampaignGiftAcceptanceError
		{
			get { return _CAMPAIGNGIFTACCEPTANCEERROR ?? (_CAMPAIGNGIFTACCEPTANCEERROR = new BusinessRuleData {
				Code = "CampaignGiftAcceptanceError",
				Message = "El premio {0} no pudo ser aceptado. Inténtelo nuevamente más tarde, ingresando a la web de Club Briredex." }); }
		}

		/// <summary>
		/// Text says the product is linked to an active, still-valid promotional code.
		/// </summary>
		public static BusinessRuleData ProductFtPromotionValidateApply
		{
			get { return _PRODUCTFTPROMOTIONVALIDATEAPPLY?? (_PRODUCTFTPROMOTIONVALIDATEAPPLY = new BusinessRuleData {
				Code = "ProductFtPromotionValidateApply",
				Message = "El producto se encuentra vinculado a algún código promocional activo y que no perdió vigencia." }); }
		}
		
		/// <summary>
		/// Code starts lower-case, "productFtExchangeOptionValidateApply", unlike its sibling
		/// ProductFtPromotionValidateApply.
		/// </summary>
		public static BusinessRuleData ProductFtExchangeOptionValidateApply
		{
			get { return _PRODUCTFTEXCHANGEOPTIONVALIDATEAPPLY?? (_PRODUCTFTEXCHANGEOPTIONVALIDATEAPPLY = new BusinessRuleData {
				Code = "productFtExchangeOptionValidateApply",
				Message = "El producto no se encuentra disponible en el ambito de aplicación seleccionado." }); }
		}
		
		/// <summary>
		/// Survey scheduling entries, each pointing at the field to check: frequency and date/time,
		/// a non-zero interval, or at least one selected day.
		/// </summary>
		public static BusinessRuleData SurveyProgrammingValidate
		{
			get { return _SURVEYPROGRAMMINGVALIDATE?? (_SURVEYPROGRAMMINGVALIDATE = new BusinessRuleData {
				Code = "SurveyProgrammingValidate",
				Message = "La programación configurada para la encuesta no es valida, verifique la \"Frecuencia\" del muestreo y \"Fecha / Hora\" de programación." }); }
		}
		
		public static BusinessRuleData SurveyEveryDaysIntervalValidate
		{
			get { return _SURVEYEVERYDAYSINTERVALVALIDATE?? (_SURVEYEVERYDAYSINTERVALVALIDATE = new BusinessRuleData {
				Code = "SurveyEveryDaysIntervalValidate",
				Message = "La programación configurada para la encuesta no es valida, verifique el \"Intervalo\" de programación sea distinto de cero." }); }
		}
		
		public static BusinessRuleData SurveyCertainDayValidate
		{
			get { return _SURVEYCERTAINDAYVALIDATE?? (_SURVEYCERTAINDAYVALIDATE = new BusinessRuleData {
				Code = "SurveyCertainDayValidate",
				Message = "La programación configurada para la encuesta no es valida, verifique que haya \"días\" seleccionados de programación." }); }
		}

		/// <summary>
		/// Both campaign-programming entries put the action name in {0}. FormatMessage("Envío 1")
		/// places it after "acción". This one rejects a time before now, and the next one a time
		/// after the campaign end.
		/// </summary>
		public static BusinessRuleData MktCampaignProgrammingValidate
		{
			get { return _MKTCAMPAIGNPROGRAMMINGVALIDATE?? (_MKTCAMPAIGNPROGRAMMINGVALIDATE = new BusinessRuleData {
				Code = "MktCampaignProgrammingValidate",
				Message = "La programación configurada para la acción {0} no es válida. No puede ser anterior a la fecha y hora actual." }); }
		}

		public static BusinessRuleData MktCampaignProgrammingOutsideValidate
		{
			get { return _MKTCAMPAIGNPROGRAMMINGOUTSIDEVALIDATE?? (_MKTCAMPAIGNPROGRAMMINGOUTSIDEVALIDATE = new BusinessRuleData {
				Code = "MktCampaignProgrammingOutsideValidate",
				Message = "La programación configurada para la acción {0} no es válida. No puede ser mayor a la fecha de finalización de la campaña." }); }
		}
		
		/// <summary>
		/// Text says the feature is not currently enabled.
		/// </summary>
		public static BusinessRuleData AddPendingCardDisabled
		{
			get { return _ADDPENDINGCARDDISABLED?? (_ADDPENDINGCARDDISABLED = new BusinessRuleData {
				Code = "AddPendingCardDisabled",
				Message = "En este momento no se encuentra habilitada esta funcionalidad." }); }
		}
		
		/// <summary>
		/// Text says actions cannot exist without a send schedule.
		/// </summary>
		public static BusinessRuleData MktActionWithoutTrigger
		{
			get { return _MKTACTIONWITHOUTTRIGGER?? (_MKTACTIONWITHOUTTRIGGER = new BusinessRuleData {
				Code = "MktActionWithoutTrigger",
				Message = "No es posible tener acciones sin programación de envío." }); }
		}
		
		/// <summary>
		/// InvalidProviderName, ProviderAlreadyLinked and InvalidAuthMethod cover external provider
		/// linking. None of them has a placeholder for naming the provider.
		/// </summary>
		public static BusinessRuleData InvalidProviderName
		{
			get { return _INVALIDPROVIDERNAME ?? (_INVALIDPROVIDERNAME = new BusinessRuleData {
				Code = "InvalidProviderName",
				Message = "El codigo de proveedor es es invalido." }); }
		}
		
		public static BusinessRuleData ProviderAlreadyLinked
		{
			get { return _PROVIDERALREADYLINKED ?? (_PROVIDERALREADYLINKED = new BusinessRuleData {
				Code = "ProviderAlreadyLinked",
				Message = "El proveedor ya se encuentra vinculado" }); }
		}
		
		public static BusinessRuleData InvalidAuthMethod
		{
			get { return _INVALIDAUTHMETHOD ?? (_INVALIDAUTHMETHOD = new BusinessRuleData {
				Code = "InvalidAuthMethod",
				Message = "El metodo de autenticacion es es invalido." }); }
		}

		/// <summary>
		/// Text says the campaign was recently disabled.
		/// </summary>
		public static BusinessRuleData MktEventDeactivate
		{
			get { return _MKTEVENTDEACTIVATE ?? (_MKTEVENTDEACTIVATE = new BusinessRuleData {
				Code = "MktEventDeactivate",
				Message = "La campaña fue deshabilitada recientemente." }); }
		}
	}
	#endregion Code
}
