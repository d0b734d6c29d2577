/*
 * Runs a set of sale-provider query runners, each derived from RunServerQuery over
 * SaleProviderSvcProxy, that unpack a positional object array, make one proxy call and map the
 * reply into a service-layer response object. Every runner projects the reply's BusinessRules into
 * ResponseData code and message pairs and passes them as the second constructor argument, with
 * null as the first. Nullable DateTimeOffset values from the proxy become local DateTime values,
 * and a missing value becomes default(DateTime). Callers must place each argument at the index its
 * cast expects, because a wrong type at any position makes the unboxing cast throw
 * InvalidCastException.
 */
using VallaLio.Seed.NLayer;
using VallaLio.Solution.SmartLoyalty.Service;
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
	internal class RunNewRecoveryCodeOfAccount : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, RecoveryCodeOfAccountResponse>
	{

		protected override RecoveryCodeOfAccountResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
		{
			// Arguments are three strings at indices 0 to 2, a Guid at 3 and two more strings at 4
			// and 5; a boxed value of any other type at the Guid index throws instead of
			// converting.
			var response = service.NewRecoveryCodeOfAccount((string)args[0], (string)args[1], (string)args[2], (Guid)args[3], (string)args[4], (string)args[5]);
			// Select over BusinessRules runs eagerly through ToArray, so a null BusinessRules
			// collection throws ArgumentNullException here before any field is mapped.
			return new RecoveryCodeOfAccountResponse(null, response.BusinessRules.Select(r => new ResponseData()
			{
				Code = r.Code,
				Message = r.Message
			}).ToArray())
			{
				// RecoveryCodeDate is shifted to the machine's local time before the offset is
				// dropped, so 10:00 +00:00 read on a UTC-5 machine gives 05:00; a null date
				// becomes DateTime.MinValue.
				CardNumber = response.CardNumber,
				UidSerie = response.UidSerie,
				UidCode = response.UidCode,
				RecoveryCode = response.RecoveryCode,
				RecoveryCodeDate = response.RecoveryCodeDate?.ToLocalTime().DateTime ?? default(DateTime)
			};
		}
	}

	internal class RunActivateCustomer : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, ActivateCardResponse>
	{

		protected override ActivateCardResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
		{
			// The int comes from args[4] but is passed before the Guid from args[3], so callers
			// keep the Guid at index 3 and the int at index 4 even though the proxy takes them in
			// the other order.
			var response = service.ActivateCustomer((string)args[0], (string)args[1], (string)args[2], (int)args[4], (Guid)args[3]);
			return new ActivateCardResponse(null, response.BusinessRules.Select(r => new ResponseData()
			{
				Code = r.Code,
				Message = r.Message
			}).ToArray())
			{
				// Card and Customer are converted without a null check, so null handling here
				// rests on ToCard and ToCustomer; the previous card and token fields are always
				// set to null or default.
				Card = response.Card.ToCard(),
				PreviousCard = null,
				Customer = response.Customer.ToCustomer(),
				CardId = response.CardId,
				UidSerie = response.UidSerie,
				UidCode = response.UidCode,
				CardNumber = response.CardNumber,
				TokenDate = default(DateTime),
				TokenIdentity = null
			};
		}
	}

	internal class RunGetCustomerAndPromotionList : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, CustomerAndPromotionListResponse>
	{

		protected override CustomerAndPromotionListResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
		{
			// Arguments are four strings at indices 0 to 3 followed by the Guid at index 4.
			var response = service.GetCustomerAndPromotionList((string)args[0], (string)args[1], (string)args[2], (string)args[3], (Guid)args[4]);
			return
				new CustomerAndPromotionListResponse(null, response.BusinessRules.Select(r =>
					   new ResponseData()
					   {
						   Code = r.Code,
						   Message = r.Message
					   }).ToArray())
				{
					Customer = response.Customer.ToCustomer(),
					UidSerie = response.UidSerie,
					UidCode = response.UidCode,
					CardNumber = response.CardNumber,
					Pending = response.Pending,
					Notifications = response.Notifications == null ? new Entity.Notification[0] : response.Notifications.Select(r =>
									new Entity.Notification()
									{
										Id = r.Id.ToString(),
										Data = r.Data,
										EntityId = r.EntityId,
										EntityTypeCode = r.EntityTypeCode,
										NotificationTypeCode = r.NotificationTypeCode,
										NotifiedDate = r.NotifiedDate.GetValueOrDefault(DateTimeOffset.MinValue).DateTime
									}).ToArray(),
					CurrentCard = response.CurrentCard.ToCard(),
					Promotions = response.Promotions.ToPromotions()
				};
		}
	}


	internal class RunNewSubscriptionWithContactRoute : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, ActivateCardResponse>
	{

		protected override ActivateCardResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
		{
			// Arguments are six strings at indices 0 to 5 followed by the Guid at index 6.
			var response = service.NewSubscriptionWithContactRoute((string)args[0], (string)args[1], (string)args[2], (string)args[3], (string)args[4], (string)args[5], (Guid)args[6]);
			return new ActivateCardResponse(null, response.BusinessRules.Select(r =>
				new ResponseData()
				{
					Code = r.Code,
					Message = r.Message
				}).ToArray())
			{
				// PreviousCard and Customer are checked for null before conversion, but Card is
				// converted directly; TokenDate follows the same local-time and MinValue rule as
				// the other token runners.
				Card = response.Card.ToCard(),
				PreviousCard = response.PreviousCard == null ? null : response.PreviousCard.ToCard(),
				Customer = response.Customer == null ? null : response.Customer.ToCustomer(),
				CardId = response.CardId,
				UidSerie = response.UidSerie,
				UidCode = response.UidCode,
				CardNumber = response.CardNumber,
				TokenDate = response.TokenDate?.ToLocalTime().DateTime ?? default(DateTime),
				TokenIdentity = response.TokenIdentity
			};
		}
	}
	internal class RunNewTokenIdentityWithoutCard : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, TokenIdentityResponse>
	{

		protected override TokenIdentityResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
		{
			// Arguments are two strings at indices 0 and 1 followed by the Guid at index 2.
			var response = service.NewTokenIdentityWithoutCard((string)args[0], (string)args[1], (Guid)args[2]);
			return new TokenIdentityResponse(null, response.BusinessRules.Select(r =>
				new ResponseData()
				{
					Code = r.Code,
					Message = r.Message
				}).ToArray())
			{
				CardId = response.CardId,
				UidSerie = response.UidSerie,
				UidCode = response.UidCode,
				CardNumber = response.CardNumber,
				TokenDate = response.TokenDate?.ToLocalTime().DateTime ?? default(DateTime),
				TokenIdentity = response.TokenIdentity
			};
		}
	}

	internal class RunNewTokenIdentity : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, TokenIdentityResponse>
	{

		protected override TokenIdentityResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
		{
			// Arguments are three strings at indices 0 to 2 followed by the Guid at index 3.
			var response = service.NewTokenIdentity((string)args[0], (string)args[1], (string)args[2], (Guid)args[3]);
			return new TokenIdentityResponse(null, response.BusinessRules.Select(r =>
				new ResponseData()
				{
					Code = r.Code,
					Message = r.Message
				}).ToArray())
			{
				CardId = response.CardId,
				UidSerie = response.UidSerie,
				UidCode = response.UidCode,
				CardNumber = response.CardNumber,
				TokenDate = response.TokenDate?.ToLocalTime().DateTime ?? default(DateTime),
				TokenIdentity = response.TokenIdentity
			};
		}
	}

	internal class RunPromotionScanResponse : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, PromotionScanResponse>
	{

		protected override PromotionScanResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
		{
			// Arguments are three strings at indices 0 to 2, the Guid at index 3, and a final
			// string at index 4.
			var response = service.GetScannedPromotion((string)args[0], (string)args[1], (string)args[2], (Guid)args[3], (string)args[4]);
			return new PromotionScanResponse(null, response.BusinessRules.Select(r =>
				new ResponseData()
				{
					Code = r.Code,
					Message = r.Message
				}).ToArray())
			{
				// Only the scanned promotion is mapped onto the response; no other reply fields
				// are copied.
				PromotionScanned = response.PromotionScanned.ToPromotion()
			};
		}
	}

	/// <summary>
	/// Arguments are the time zone string followed by the branch office Guid.
	/// </summary>
	internal class RunQueryActiveExchangeOption : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, ExchangeOptionListResponse>
	{
		protected override ExchangeOptionListResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
		{
			var zoneInfo = (string)args[0];
			var branchOfficeId = (Guid)args[1];
			var response = service.QueryActiveExchangeOption(zoneInfo, branchOfficeId);

			return new ExchangeOptionListResponse(null, response.BusinessRules.Select(r =>
				new ResponseData()
				{
					Code = r.Code,
					Message = r.Message
				}).ToArray())
			{
				// The reply's option list is mapped in one step through ToExchangeOptions, and no
				// other reply fields are read.
				ExchangeOptions = response.ExchangeOptions.ToExchangeOptions(),
			};
		}
	}

	internal class RunUpdateData : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, UpdateDataResponse>
	{

		protected override UpdateDataResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
		{
			// args[0] must be an Entity.Notification array. Each string Id is parsed with new
			// Guid, so a null Id throws ArgumentNullException and a malformed one throws
			// FormatException. A NotifiedDate equal to DateTime.MinValue is sent as null; any
			// other value converts implicitly to DateTimeOffset, taking the local offset unless
			// its Kind is Utc.
			var notifications =
				((VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity.Notification[])args[0])
				.Select(r => new SaleProviderNotificationDto()
				{
					Id = new Guid(r.Id),
					Data = r.Data,
					EntityId = r.EntityId,
					EntityTypeCode = r.EntityTypeCode,
					NotificationTypeCode = r.NotificationTypeCode,
					NotifiedDate = r.NotifiedDate.Equals(DateTime.MinValue) ? default(DateTimeOffset?) : r.NotifiedDate
				}).ToList();

			// args[1] must be an Entity.UpdateData array, and its Ids go through the same Guid
			// parsing as the notifications, so one bad Id stops the whole call before the proxy is
			// reached.
			var updateData =
				((VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity.UpdateData[])args[1])
				.Select(r => new SaleProviderUpdateDataDto()
				{
					Id = new Guid(r.Id),
					Data = r.Data,
					EntityId = r.EntityId,
					EntityTypeCode = r.EntityTypeCode,
					AttributeTypeCode = r.AttributeTypeCode
				}).ToList();

			// The int is read from args[3] and the Guid from args[2], the reverse of their order
			// in this call, so callers place the Guid third and the int fourth.
			var response = service.UpdateData(notifications, updateData, (int)args[3], (Guid)args[2]);

			// The response carries only the business-rule results, since the update reply is read
			// for nothing else.
			return new UpdateDataResponse(null, response.BusinessRules.Select(r =>
				 new ResponseData()
				 {
					 Code = r.Code,
					 Message = r.Message
				 }).ToArray()
			);

		}
	}

	internal class RunNewSubscription : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, ActivateCardResponse>
	{

		protected override ActivateCardResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
		{

			// Arguments are three strings at indices 0 to 2 followed by the Guid at index 3.
			var response = service.NewSubscription((string)args[0], (string)args[1], (string)args[2], (Guid)args[3]);
			return new ActivateCardResponse(null, response.BusinessRules.Select(r =>
				new ResponseData()
				{
					Code = r.Code,
					Message = r.Message
				}).ToArray())
			{
				// The mapping matches RunNewSubscriptionWithContactRoute: Card is converted
				// directly, PreviousCard and Customer become null when absent, and a missing
				// TokenDate becomes DateTime.MinValue.
				Card = response.Card.ToCard(),
				PreviousCard = response.PreviousCard == null ? null : response.PreviousCard.ToCard(),
				Customer = response.Customer == null ? null : response.Customer.ToCustomer(),
				CardId = response.CardId,
				UidSerie = response.UidSerie,
				UidCode = response.UidCode,
				CardNumber = response.CardNumber,
				TokenDate = response.TokenDate?.ToLocalTime().DateTime ?? default(DateTime),
				TokenIdentity = response.TokenIdentity
			};
		}
	}

	/// <summary>
	/// Arguments are uid code, uid serie, time zone, then the branch office Guid, in that order.
	/// </summary>
	internal class RunQueryActiveCustomerPromotionByUid : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, PromotionListResponse>
	{

		protected override PromotionListResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
		{
			var uidCode = (string)args[0];
			var uidSerie = (string)args[1];
			var zoneInfo = (string)args[2];
			var branchOfficeId = (Guid)args[3];
			var response = service.QueryActiveCustomerPromotion(uidCode, uidSerie, zoneInfo, branchOfficeId);

			return new PromotionListResponse(null, response.BusinessRules.Select(r =>
				new ResponseData()
				{
					Code = r.Code,
					Message = r.Message
				}).ToArray()
			)
			{
				// Only the promotion list is mapped, through ToPromotions, next to the
				// business-rule results.
				Promotions = response.Promotions.ToPromotions()
			};
		}
	}

	internal class RunNewCard : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, ActivateCardResponse>
	{
		protected override ActivateCardResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
		{
			// Takes the same argument layout as RunNewSubscription, three strings then the Guid at
			// index 3, and fills ActivateCardResponse with the same null rules for PreviousCard,
			// Customer and TokenDate.
			var response = service.NewCard((string)args[0], (string)args[1], (string)args[2], (Guid)args[3]);
			return new ActivateCardResponse(null, response.BusinessRules.Select(r =>
				new ResponseData()
				{
					Code = r.Code,
					Message = r.Message
				}).ToArray())
			{
				Card = response.Card.ToCard(),
				PreviousCard = response.PreviousCard == null ? null : response.PreviousCard.ToCard(),
				Customer = response.Customer == null ? null : response.Customer.ToCustomer(),
				CardId = response.CardId,
				UidSerie = response.UidSerie,
				UidCode = response.UidCode,
				CardNumber = response.CardNumber,
				TokenDate = response.TokenDate?.ToLocalTime().DateTime ?? default(DateTime),
				TokenIdentity = response.TokenIdentity
			};
		}
	}
}
