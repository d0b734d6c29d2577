/*
 * Holds the result of a card activation on top of the base response's status and business
 * messages. It carries the card, previous card and customer as entities, plus the card id, number,
 * the two UID parts and a token with its date as flat values.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class ActivateCardResponse : Service.Response.BaseResponse
    {
        #region Constructors

        /// <summary>
        /// Leaves every property at its default: CardId reads 0, TokenDate reads DateTime.MinValue,
        /// and the entity and string properties read null until they are assigned.
        /// </summary>
        public ActivateCardResponse() { }

        public ActivateCardResponse(Service.Response.ResponseData responseData,
            Service.Response.ResponseData[] businessData = null) : base(responseData, businessData) { }

        #endregion

        #region Properties

        public Entity.Card Card {
            get;set;
        }

        public Entity.Card PreviousCard {
            get;set;
        }

        public Entity.Customer Customer {
            get; set;
        }

        public int CardId {
            get;
            set;
        }
        public string CardNumber {
            get; set;
        }
        public string UidSerie {
            get;
            set;
        }

        public string UidCode {
            get;set;
        }

        public DateTime TokenDate {
            get;
            set;
        }

        public String TokenIdentity {
            get;set;
        }
        #endregion
    }
}
