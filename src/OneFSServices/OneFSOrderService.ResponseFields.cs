/*
 * Copies order-response data from the OneFS service types into the Obvifen.MMS entity types that
 * this partial class hands back. Each Build method receives a target object the caller has already
 * created plus the matching OneFS source, and writes values onto the target. Nested objects and
 * collections are created only when the source carries them. BuildOrderStatusInfoField walks the
 * deepest tree: order status detail, ship-to groups, order lines, shipping records,
 * customizations, price components and payments. It calls
 * BuildParticipantInformationFieldForResponse for participant and ship-to people, and
 * BuildCustomParameterFieldForResponse for custom parameters. No fields are read or written, so
 * calls share no state and may run in any order.
 */
namespace OneFSServices
{
	using System;
	using Obvifen.MMS.Entities.Common;
	using MarsFramework.Interfaces;
	using Orders = Obvifen.MMS.Entities.Order;
	using Obvifen.MMS.Entities.Core;
	using Obvifen.MMS.Entities.Participant;
	using Obvifen.MMS.Entities.Order;
	using Obvifen.MMS.Entities.Billing;
	
	public partial class OneFSOrderService : MarshalByRefObject, IOrderImpl
	{
		#region BuildOuts

		/// <summary>
		/// Copies every error-record field one-for-one, with no conversion or defaulting. Neither
		/// argument is null-checked. A null target or source raises a NullReferenceException on the
		/// first assignment, which the catch below passes on unchanged.
		/// </summary>
		private void BuildErrorRecordField(Obvifen.MMS.Entities.Core.ErrorRecord errorRecord, OneFSServices.ErrorRecord oneFSErrorRecord)
		{
			// The bare catch with throw rethrows the same exception with its original stack trace.
			// So the try block adds no handling; failures surface to the caller exactly as raised
			// here.
			try
			{
				errorRecord.errorDescription = oneFSErrorRecord.ErrorDescription;
				errorRecord.errorNumber = oneFSErrorRecord.ErrorNumber;
				errorRecord.errorPrefix = oneFSErrorRecord.ErrorPrefix;
				errorRecord.errorText = oneFSErrorRecord.ErrorText;
				errorRecord.objectIdentifier = oneFSErrorRecord.ObjectIdentifier;
				errorRecord.objectIndex = oneFSErrorRecord.ObjectIndex;
				// The source's ObjectIndexSpecified flag lands in objectIndexFieldSpecified1. This
				// follows the XML-serialization "Specified" convention: the flag says whether
				// objectIndex holds a sent value or just its type default, so it must travel with
				// the index.
				errorRecord.objectIndexFieldSpecified1 = oneFSErrorRecord.ObjectIndexSpecified;
				errorRecord.warningOnly = oneFSErrorRecord.WarningOnly;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Copies each error-category value of the OneFS summary to the field of the same meaning
		/// on the entity. Nothing is combined or derived, so whatever mix of categories the service
		/// reports is reproduced exactly on the target.
		/// </summary>
		private void BuildOrderErrorSummaryField(Obvifen.MMS.Entities.Order.OrderErrorSummary orderErrorSummary, OneFSServices.OrderErrorSummary oneFSOrderErrorSummary)
		{
			try
			{
				orderErrorSummary.communicationError = oneFSOrderErrorSummary.CommunicationError;
				orderErrorSummary.requestError = oneFSOrderErrorSummary.RequestError;
				orderErrorSummary.systemError = oneFSOrderErrorSummary.SystemError;
				orderErrorSummary.clientSetupError = oneFSOrderErrorSummary.ClientSetupError;
				orderErrorSummary.participantError = oneFSOrderErrorSummary.ParticipantError;
				orderErrorSummary.itemError = oneFSOrderErrorSummary.ItemError;
				orderErrorSummary.itemPriceError = oneFSOrderErrorSummary.ItemPriceError;
				orderErrorSummary.shipError = oneFSOrderErrorSummary.ShipError;
				orderErrorSummary.shipAddressError = oneFSOrderErrorSummary.ShipAddressError;
				orderErrorSummary.shipDestinationError = oneFSOrderErrorSummary.ShipDestinationError;
				orderErrorSummary.paymentError = oneFSOrderErrorSummary.PaymentError;
				orderErrorSummary.paymentValueError = oneFSOrderErrorSummary.PaymentValueError;
				orderErrorSummary.paymentDeniedError = oneFSOrderErrorSummary.PaymentDeniedError;
				orderErrorSummary.orderError = oneFSOrderErrorSummary.OrderError;
				orderErrorSummary.orderTotalError = oneFSOrderErrorSummary.OrderTotalError;
				orderErrorSummary.uncategorizedError = oneFSOrderErrorSummary.UncategorizedError;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Fills an order-status entity from the OneFS status response. Every optional source
		/// branch is guarded by a null check, and most arrays also by a length check. A missing or
		/// empty source part leaves the matching target member as it was, which is null on a
		/// freshly created entity. Source arrays become Collection&lt;T&gt; instances built in
		/// source order. A null source argument throws before anything is written.
		/// </summary>
		private void BuildOrderStatusInfoField(Obvifen.MMS.Entities.Order.OrderStatusInfo orderStatusInfo, OneFSServices.OrderStatusInfo oneFSOrderStatusInfo)
		{
			try
			{
				// Related order numbers are handled separately from the status detail, so they can
				// be filled even when OrderStatusDetail is absent.
				if (oneFSOrderStatusInfo.RelatedOrderNumbers != null)
				{
					orderStatusInfo.relatedOrderNumbers = new Obvifen.MMS.Entities.Order.RelatedOrderNumbers();
					orderStatusInfo.relatedOrderNumbers.OriginalObvifenOrderNumber = oneFSOrderStatusInfo.RelatedOrderNumbers.OriginalObvifenOrderNumber;

					// Unlike the other lists in this method, the RMA collection is created
					// whenever RelatedOrderNumbers exists. For example, a source with a null or
					// zero-length RMA array yields an empty collection with Count 0, not a null
					// member.
					orderStatusInfo.relatedOrderNumbers.RMAObvifenOrderNumbers = new System.Collections.ObjectModel.Collection<string>();
					if (oneFSOrderStatusInfo.RelatedOrderNumbers.RMAObvifenOrderNumbers != null && oneFSOrderStatusInfo.RelatedOrderNumbers.RMAObvifenOrderNumbers.Length > 0)
					{
						// Each RMA number is added as-is, keeping source order; duplicates are
						// kept.
						foreach (string rmaObvifenOrderNumber in oneFSOrderStatusInfo.RelatedOrderNumbers.RMAObvifenOrderNumbers)
						{
							orderStatusInfo.relatedOrderNumbers.RMAObvifenOrderNumbers.Add(rmaObvifenOrderNumber);
						}
					}
				}
				// With no OrderStatusDetail, the whole detail subtree is skipped and
				// orderStatusDetail stays unset. Only relatedOrderNumbers can then have been
				// written.
				if (oneFSOrderStatusInfo.OrderStatusDetail != null)
				{
					orderStatusInfo.orderStatusDetail = new Orders.OrderEntryOrderStatusDetail();
					orderStatusInfo.orderStatusDetail.obvifenOrderNumber = oneFSOrderStatusInfo.OrderStatusDetail.ObvifenOrderNumber;
					orderStatusInfo.orderStatusDetail.clientOrderNumber = oneFSOrderStatusInfo.OrderStatusDetail.ClientOrderNumber;
					orderStatusInfo.orderStatusDetail.orderMerchant = oneFSOrderStatusInfo.OrderStatusDetail.OrderMerchant;
					orderStatusInfo.orderStatusDetail.orderType = oneFSOrderStatusInfo.OrderStatusDetail.OrderType;
					orderStatusInfo.orderStatusDetail.orderMethod = oneFSOrderStatusInfo.OrderStatusDetail.OrderMethod;
					orderStatusInfo.orderStatusDetail.orderEnteredDate = oneFSOrderStatusInfo.OrderStatusDetail.OrderEnteredDate;
					// orderEnteredTime is always written as an empty string; no source value feeds
					// it, unlike the entered date on the line above.
					orderStatusInfo.orderStatusDetail.orderEnteredTime = "";
					orderStatusInfo.orderStatusDetail.orderStatus = oneFSOrderStatusInfo.OrderStatusDetail.OrderStatus;					
					orderStatusInfo.orderStatusDetail.clientReference1 = oneFSOrderStatusInfo.OrderStatusDetail.ClientReference1;
					orderStatusInfo.orderStatusDetail.clientReference2 = oneFSOrderStatusInfo.OrderStatusDetail.ClientReference2;
					orderStatusInfo.orderStatusDetail.orderPricing = oneFSOrderStatusInfo.OrderStatusDetail.OrderPricing;
					orderStatusInfo.orderStatusDetail.orderAdditionalFeesPrice = oneFSOrderStatusInfo.OrderStatusDetail.OrderAdditionalFeesPrice;
					orderStatusInfo.orderStatusDetail.orderPriceTotal = oneFSOrderStatusInfo.OrderStatusDetail.OrderPriceTotal;
					// Return-order detail is built only when the source supplies it. Its three
					// values are copied without checking that they refer to an existing order.
					if (oneFSOrderStatusInfo.OrderStatusDetail.ReturnOrderDetail != null)
					{
						orderStatusInfo.orderStatusDetail.returnOrderDetail = new Obvifen.MMS.Entities.Order.ReturnOrderDetail();
						orderStatusInfo.orderStatusDetail.returnOrderDetail.originalObvifenOrderNumber = oneFSOrderStatusInfo.OrderStatusDetail.ReturnOrderDetail.OriginalObvifenOrderNumber;
						orderStatusInfo.orderStatusDetail.returnOrderDetail.originalClientOrderNumber = oneFSOrderStatusInfo.OrderStatusDetail.ReturnOrderDetail.OriginalClientOrderNumber;
						orderStatusInfo.orderStatusDetail.returnOrderDetail.rMASequenceNumber = oneFSOrderStatusInfo.OrderStatusDetail.ReturnOrderDetail.RMASequenceNumber;
					}
					// Participant identification is rebuilt level by level. Each nested part
					// (unique identifier, custom parameters, client identifier, information, batch
					// identifiers) is created only when its source part is non-null.
					if (oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification != null)
					{
						orderStatusInfo.orderStatusDetail.participantIdentification = new Obvifen.MMS.Entities.Order.OrderParticipant();
						orderStatusInfo.orderStatusDetail.participantIdentification.participantConfigurationToken = oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.ParticipantConfigurationToken;
						orderStatusInfo.orderStatusDetail.participantIdentification.uniqueParticipantToken = oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.UniqueParticipantToken;

						if (oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.UniqueParticipantIdentifier != null)
						{
							orderStatusInfo.orderStatusDetail.participantIdentification.uniqueParticipantIdentifier = new Obvifen.MMS.Entities.Order.UniqueParticipantIdentifier();
							orderStatusInfo.orderStatusDetail.participantIdentification.uniqueParticipantIdentifier.accountID = oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.UniqueParticipantIdentifier.AccountID;
							orderStatusInfo.orderStatusDetail.participantIdentification.uniqueParticipantIdentifier.externalAccountID = oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.UniqueParticipantIdentifier.ExternalAccountId;
							orderStatusInfo.orderStatusDetail.participantIdentification.uniqueParticipantIdentifier.participantID = oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.UniqueParticipantIdentifier.ParticipantID;
							// The custom-parameter collection is created only for a non-empty
							// source array, so zero parameters leaves it null rather than empty.
							// Each entry gets a new entity filled by
							// BuildCustomParameterFieldForResponse.
							if (oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.UniqueParticipantIdentifier.ParticipantCustomParameters != null && oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.UniqueParticipantIdentifier.ParticipantCustomParameters.Length > 0)
							{
								orderStatusInfo.orderStatusDetail.participantIdentification.uniqueParticipantIdentifier.participantCustomParameters = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Common.CustomParameter>();
								foreach (OneFSServices.CustomParameter participantCustomParameter in oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.UniqueParticipantIdentifier.ParticipantCustomParameters)
								{
									Obvifen.MMS.Entities.Common.CustomParameter participantParameter = new Obvifen.MMS.Entities.Common.CustomParameter();
									BuildCustomParameterFieldForResponse(participantParameter, participantCustomParameter);
									orderStatusInfo.orderStatusDetail.participantIdentification.uniqueParticipantIdentifier.participantCustomParameters.Add(participantParameter);
								}
							}
							if (oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.UniqueParticipantIdentifier.UniqueClientIdentifier != null)
							{
								orderStatusInfo.orderStatusDetail.participantIdentification.uniqueParticipantIdentifier.uniqueClientIdentifier = new Obvifen.MMS.Entities.Order.UniqueClientIdentifier();
								orderStatusInfo.orderStatusDetail.participantIdentification.uniqueParticipantIdentifier.uniqueClientIdentifier.subClient = oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.UniqueParticipantIdentifier.UniqueClientIdentifier.SubClient;
								orderStatusInfo.orderStatusDetail.participantIdentification.uniqueParticipantIdentifier.uniqueClientIdentifier.product = oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.UniqueParticipantIdentifier.UniqueClientIdentifier.Product;
							}
						}
						// The IndividualInformation object is created here before the helper is
						// called. The helper fills the object it is given but does not allocate
						// the top-level instance itself.
						if (oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.ParticipantInformation != null)
						{
							orderStatusInfo.orderStatusDetail.participantIdentification.participantInformation = new Obvifen.MMS.Entities.Participant.IndividualInformation();
							BuildParticipantInformationFieldForResponse(orderStatusInfo.orderStatusDetail.participantIdentification.participantInformation, oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.ParticipantInformation);
						}
						// The plural source member ParticipantBatchIdentifiers maps onto the
						// single participantBatchIdentifier object; its three values are copied
						// directly.
						if (oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.ParticipantBatchIdentifiers != null)
						{
							orderStatusInfo.orderStatusDetail.participantIdentification.participantBatchIdentifier = new Obvifen.MMS.Entities.Order.ParticipantBatchIdentifier();
							orderStatusInfo.orderStatusDetail.participantIdentification.participantBatchIdentifier.customerIDNumber = oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.ParticipantBatchIdentifiers.CustomerIDNumber;
							orderStatusInfo.orderStatusDetail.participantIdentification.participantBatchIdentifier.postalCode = oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.ParticipantBatchIdentifiers.PostalCode;
							orderStatusInfo.orderStatusDetail.participantIdentification.participantBatchIdentifier.ssn = oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.ParticipantBatchIdentifiers.SSN;
						}
					}
					// A null or empty ship-to array leaves shipToGroupStatuses unset. Otherwise
					// each source group yields exactly one target group, appended in source order.
					// For example, three source groups give a collection of three, even if some
					// groups carry neither ship-to information nor lines.
					if (oneFSOrderStatusInfo.OrderStatusDetail.ShipToGroupStatuses != null && oneFSOrderStatusInfo.OrderStatusDetail.ShipToGroupStatuses.Length > 0)
					{
						orderStatusInfo.orderStatusDetail.shipToGroupStatuses = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Order.ShipToGroupStatus>();
						foreach (OneFSServices.ShipToGroupStatus shipToGroupStatus in oneFSOrderStatusInfo.OrderStatusDetail.ShipToGroupStatuses)
						{
							Obvifen.MMS.Entities.Order.ShipToGroupStatus shipToGroup = new Obvifen.MMS.Entities.Order.ShipToGroupStatus();
							if (shipToGroupStatus.ShipToInformation != null)
							{
								shipToGroup.shipToInformation = new Obvifen.MMS.Entities.Participant.IndividualInformation();
								// The same participant-information helper used for the order's
								// participant fills the ship-to person, so both get identical
								// address and contact handling.
								BuildParticipantInformationFieldForResponse(shipToGroup.shipToInformation, shipToGroupStatus.ShipToInformation);
							}
							// A group with no order lines keeps orderLineStatuses null; the group
							// itself is still added at the end of its iteration.
							if (shipToGroupStatus.OrderLineStatuses != null && shipToGroupStatus.OrderLineStatuses.Length > 0)
							{
								shipToGroup.orderLineStatuses = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Order.OrderEntryOrderLineStatus>();
								// For each line, the scalar quantities and prices are copied
								// first, then the optional nested lists and objects. Values are
								// copied as reported, so totals are not recomputed from quantities
								// or unit prices.
								foreach (OrderLineStatus orderLineStatus in shipToGroupStatus.OrderLineStatuses)
								{
									Obvifen.MMS.Entities.Order.OrderEntryOrderLineStatus orderLine = new Obvifen.MMS.Entities.Order.OrderEntryOrderLineStatus();
									orderLine.obvifenOrderLineNumber = orderLineStatus.ObvifenOrderLineNumber;
									orderLine.obvifenOrderLineLevelNumber = orderLineStatus.ObvifenOrderLineLevelNumber;
									orderLine.clientOrderLineNumber = orderLineStatus.ClientOrderLineNumber;
									orderLine.orderLineSummaryStatus = orderLineStatus.OrderLineSummaryStatus;
									orderLine.sourceCode = orderLineStatus.SourceCode;
									orderLine.catalogItemNumber = orderLineStatus.CatalogItemNumber;
									orderLine.catalogItemDescription = orderLineStatus.CatalogItemDescription;
									orderLine.orderLineTotalQuantity = orderLineStatus.OrderLineTotalQuantity;
									orderLine.effectiveOrderLineTotalQuantity = orderLineStatus.EffectiveOrderLineTotalQuantity;
									orderLine.backOrderedQuantity = orderLineStatus.BackOrderedQuantity;
									orderLine.inWareHouseQuantity = orderLineStatus.InWareHouseQuantity;
									orderLine.canceledQuantity = orderLineStatus.CanceledQuantity;
									orderLine.orderLinePriceTotal = orderLineStatus.OrderLinePriceTotal;
									orderLine.requestedShipMethod = orderLineStatus.RequestedShipMethod;
									orderLine.unitPriceItem = orderLineStatus.UnitPriceItem;
									orderLine.unitPriceOther = orderLineStatus.UnitPriceOther;
									orderLine.unitPriceShipping = orderLineStatus.UnitPriceShipping;
									orderLine.unitPriceTax = orderLineStatus.UnitPriceTax;
									orderLine.unitPriceTotal = orderLineStatus.UnitPriceTotal;
									orderLine.returnQuantity = orderLineStatus.ReturnQuantity;
									orderLine.returnRecievedQuantity = orderLineStatus.ReturnRecievedQuantity;
									// orderLineStatuses on the entity is always set to an empty
									// string; no source value is mapped into it.
									orderLine.orderLineStatuses = "";
									orderLine.shippedQuantity = orderLineStatus.ShippedQuantity;
									// One shipping-info entity is created per source shipment
									// record. A line with two shipments, for instance, ends with a
									// two-item collection in the same order.
									if (orderLineStatus.OrderItemShippingInfos != null && orderLineStatus.OrderItemShippingInfos.Length > 0)
									{
										orderLine.orderItemShippingInfos = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Order.OrderItemShippingInfo>();
										foreach (OneFSServices.OrderItemShippingInfo eachOrderItemShippingInfo in orderLineStatus.OrderItemShippingInfos)
										{
											Obvifen.MMS.Entities.Order.OrderItemShippingInfo orderItemShippingInfo = new Obvifen.MMS.Entities.Order.OrderItemShippingInfo();
											orderItemShippingInfo.actualQuantityShipped = eachOrderItemShippingInfo.ActualQuantityShipped;
											orderItemShippingInfo.serialNumber = eachOrderItemShippingInfo.SerialNumber;
											orderItemShippingInfo.shippedDate = eachOrderItemShippingInfo.ShippedDate;
											orderItemShippingInfo.shippingMethod = eachOrderItemShippingInfo.ShippingMethod;
											orderItemShippingInfo.trackingNumber = eachOrderItemShippingInfo.TrackingNumber;
											orderItemShippingInfo.trackingUrl = eachOrderItemShippingInfo.TrackingUrl;

											orderLine.orderItemShippingInfos.Add(orderItemShippingInfo);
										}
									}
									if (orderLineStatus.OrderItemCustomizations != null && orderLineStatus.OrderItemCustomizations.Length > 0)
									{
										orderLine.orderItemCustomizations = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Order.OrderItemCustomization>();
										foreach (OneFSServices.OrderItemCustomization orderItemCustomization in orderLineStatus.OrderItemCustomizations)
										{
											Obvifen.MMS.Entities.Order.OrderItemCustomization eachOrderItemCustomization = new Obvifen.MMS.Entities.Order.OrderItemCustomization();
											eachOrderItemCustomization.customCode = orderItemCustomization.CustomCode;
											eachOrderItemCustomization.customValue = orderItemCustomization.CustomValue;
											eachOrderItemCustomization.codeDescription = orderItemCustomization.CodeDescription;
											eachOrderItemCustomization.displayFieldType = orderItemCustomization.DisplayFieldType;
											// The nullable flags keep null as null and otherwise
											// copy the value. The matching Specified flags are
											// copied separately, straight from the source, and are
											// not derived from HasValue.
											eachOrderItemCustomization.isOnlineDisplayable = orderItemCustomization.IsOnlineDisplayable.HasValue ? (bool?)orderItemCustomization.IsOnlineDisplayable.Value : null;
											eachOrderItemCustomization.isOnlineDisplayableSpecified = orderItemCustomization.IsOnlineDisplayableSpecified;
											eachOrderItemCustomization.isOrderStatusDisplayable = orderItemCustomization.IsOrderStatusDisplayable.HasValue ? (bool?)orderItemCustomization.IsOrderStatusDisplayable.Value : null;
											eachOrderItemCustomization.isOrderStatusDisplayableSpecified = orderItemCustomization.IsOrderStatusDisplayableSpecified;

											orderLine.orderItemCustomizations.Add(eachOrderItemCustomization);
										}
									}
									// RushShipping arrives as a string and is parsed into a
									// nullable bool. Boolean.TryParse accepts only "True" or
									// "False", ignoring case and surrounding whitespace. So "true"
									// becomes true, while "Y", "1", an empty string or null all
									// become null.
									if (orderLineStatus.ParticipantRequestOptions != null)
									{
										orderLine.participantRequestOptions = new Obvifen.MMS.Entities.Order.ParticipantRequestOptions();
										// The initial false is never used as a result, because
										// TryParse always assigns the out value and the
										// conditional discards it on failure.
										System.Boolean rushShipping = false;
										orderLine.participantRequestOptions.rushShipping = System.Boolean.TryParse(orderLineStatus.ParticipantRequestOptions.RushShipping, out rushShipping) ? (bool?)rushShipping : null;
									}
									// Unit price components are copied one entity per source
									// entry. Type, name, value and value type pass through
									// unchanged, with no totals computed from them.
									if (orderLineStatus.OrderLineStatusUnitPriceDetails != null && orderLineStatus.OrderLineStatusUnitPriceDetails.Length > 0)
									{
										orderLine.orderLineStatusUnitPriceDetails = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Order.OrderLineStatusUnitPriceDetail>();
										foreach (OneFSServices.OrderLineStatusUnitPriceDetail orderLineStatusUnitPriceDetail in orderLineStatus.OrderLineStatusUnitPriceDetails)
										{
											Obvifen.MMS.Entities.Order.OrderLineStatusUnitPriceDetail eachOrderLineStatusUnitPriceDetail = new Obvifen.MMS.Entities.Order.OrderLineStatusUnitPriceDetail();
											eachOrderLineStatusUnitPriceDetail.componentType = orderLineStatusUnitPriceDetail.ComponentType;
											eachOrderLineStatusUnitPriceDetail.componentName = orderLineStatusUnitPriceDetail.ComponentName;
											eachOrderLineStatusUnitPriceDetail.componentValue = orderLineStatusUnitPriceDetail.ComponentValue;
											eachOrderLineStatusUnitPriceDetail.componentValueType = orderLineStatusUnitPriceDetail.ComponentValueType;

											orderLine.orderLineStatusUnitPriceDetails.Add(eachOrderLineStatusUnitPriceDetail);
										}
									}
									// Return item detail, when present, links the line back to the
									// original line by copying the three original line
									// identifiers.
									if (orderLineStatus.ReturnOrderItemDetail != null)
									{
										orderLine.returnOrderItemDetail = new Obvifen.MMS.Entities.Order.ReturnOrderItemDetail();
										orderLine.returnOrderItemDetail.originalClientOrderLineNumber = orderLineStatus.ReturnOrderItemDetail.OriginalClientOrderLineNumber;
										orderLine.returnOrderItemDetail.originalObvifenLineLevelNumber = orderLineStatus.ReturnOrderItemDetail.OriginalObvifenLineLevelNumber;
										orderLine.returnOrderItemDetail.originalObvifenLineNumber = orderLineStatus.ReturnOrderItemDetail.OriginalObvifenLineNumber;
									}
									// Every source line becomes a target line here, whether or not
									// any of its nested parts were present.
									shipToGroup.orderLineStatuses.Add(orderLine);
								}
							}
							orderStatusInfo.orderStatusDetail.shipToGroupStatuses.Add(shipToGroup);
						}
					}
					// The payment summary is a straight field copy. Dollar and point amounts and
					// the conversion rate arrive exactly as OneFS reported them; none is derived
					// from another.
					if (oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary != null)
					{
						orderStatusInfo.orderStatusDetail.paymentSummary = new Obvifen.MMS.Entities.Billing.PaymentSummary();
						orderStatusInfo.orderStatusDetail.paymentSummary.dollarsPerPointConversionRate = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.DollarsPerPointConversionRate;
						orderStatusInfo.orderStatusDetail.paymentSummary.externalPaymentAuthorizationCode = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.ExternalPaymentAuthorizationCode;
						orderStatusInfo.orderStatusDetail.paymentSummary.externalPaymentCollectionFee = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.ExternalPaymentCollectionFee;
						orderStatusInfo.orderStatusDetail.paymentSummary.externalPaymentContributionType = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.ExternalPaymentContributionType;
						orderStatusInfo.orderStatusDetail.paymentSummary.externalPaymentInvoiceNumber = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.ExternalPaymentInvoiceNumber;
						orderStatusInfo.orderStatusDetail.paymentSummary.externalPaymentReasonDescription = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.ExternalPaymentReasonDescription;
						orderStatusInfo.orderStatusDetail.paymentSummary.externalPaymentTotalDollarAmount = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.ExternalPaymentTotalDollarAmount;
						orderStatusInfo.orderStatusDetail.paymentSummary.externalPaymentTotalPointAmount = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.ExternalPaymentTotalPointAmount;
						orderStatusInfo.orderStatusDetail.paymentSummary.externalPaymentTypeDescription = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.ExternalPaymentTypeDescription;
						orderStatusInfo.orderStatusDetail.paymentSummary.nonRefundableExternalPaymentTotalDollarAmount = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.NonRefundableExternalPaymentTotalDollarAmount;
						orderStatusInfo.orderStatusDetail.paymentSummary.nonRefundableExternalPaymentTotalPointAmount = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.NonRefundableExternalPaymentTotalPointAmount;
						orderStatusInfo.orderStatusDetail.paymentSummary.standardPaymentTotalDollarAmount = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.StandardPaymentTotalDollarAmount;
						orderStatusInfo.orderStatusDetail.paymentSummary.standardPaymentTotalPointAmount = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.StandardPaymentTotalPointAmount;
						orderStatusInfo.orderStatusDetail.paymentSummary.standardPaymentType = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.StandardPaymentType;
					}
					// Payment details follow the same rule as other lists: null or empty leaves
					// orderPaymentDetails unset, and otherwise there is one entity per source
					// entry in order.
					if (oneFSOrderStatusInfo.OrderStatusDetail.OrderPaymentDetails != null && oneFSOrderStatusInfo.OrderStatusDetail.OrderPaymentDetails.Length > 0)
					{
						orderStatusInfo.orderStatusDetail.orderPaymentDetails = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Order.OrderPaymentDetail>();
						foreach (OneFSServices.OrderPaymentDetail orderPaymentDetail in oneFSOrderStatusInfo.OrderStatusDetail.OrderPaymentDetails)
						{
							Obvifen.MMS.Entities.Order.OrderPaymentDetail eachOrderPaymentDetail = new Obvifen.MMS.Entities.Order.OrderPaymentDetail();
							eachOrderPaymentDetail.paymentLineNumber = orderPaymentDetail.PaymentLineNumber;
							eachOrderPaymentDetail.invoiceNumber = orderPaymentDetail.InvoiceNumber;
							eachOrderPaymentDetail.projectNumber = orderPaymentDetail.ProjectNumber;
							eachOrderPaymentDetail.paymentDescription = orderPaymentDetail.PaymentDescription;
							eachOrderPaymentDetail.paymentStatus = orderPaymentDetail.PaymentStatus;
							// A payment detail without a Payment record is still added, with its
							// payment member left null.
							if (orderPaymentDetail.Payment != null)
							{
								eachOrderPaymentDetail.payment = new Obvifen.MMS.Entities.Order.OrderPaymentRecord();
								eachOrderPaymentDetail.payment.paymentCategory = orderPaymentDetail.Payment.PaymentCategory;
								eachOrderPaymentDetail.payment.paymentDollarAmount = orderPaymentDetail.Payment.PaymentDollarAmount;
								eachOrderPaymentDetail.payment.paymentPointAmount = orderPaymentDetail.Payment.PaymentPointAmount;
								eachOrderPaymentDetail.payment.paymentType = orderPaymentDetail.Payment.PaymentType;
								// Custom codes are simple name/value pairs copied inline. Custom
								// parameters below go through BuildCustomParameterFieldForResponse
								// instead, and each list is created only when its source array is
								// non-empty.
								if (orderPaymentDetail.Payment.PaymentCustomCodes != null && orderPaymentDetail.Payment.PaymentCustomCodes.Length > 0)
								{
									eachOrderPaymentDetail.payment.paymentCustomCodes = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Common.NameValueParameter>();
									foreach (OneFSServices.NameValueParameter nameValueParameter in orderPaymentDetail.Payment.PaymentCustomCodes)
									{
										Obvifen.MMS.Entities.Common.NameValueParameter eachNameValueParameter = new Obvifen.MMS.Entities.Common.NameValueParameter();
										eachNameValueParameter.parameterName = nameValueParameter.ParameterName;
										eachNameValueParameter.parameterValue = nameValueParameter.ParameterValue;
										eachOrderPaymentDetail.payment.paymentCustomCodes.Add(eachNameValueParameter);
									}
								}
								if (orderPaymentDetail.Payment.PaymentCustomParameters != null && orderPaymentDetail.Payment.PaymentCustomParameters.Length > 0)
								{
									eachOrderPaymentDetail.payment.paymentCustomParameters = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Common.CustomParameter>();
									foreach (OneFSServices.CustomParameter paymentCustomParameter in orderPaymentDetail.Payment.PaymentCustomParameters)
									{
										Obvifen.MMS.Entities.Common.CustomParameter paymentParameter = new Obvifen.MMS.Entities.Common.CustomParameter();
										BuildCustomParameterFieldForResponse(paymentParameter, paymentCustomParameter);
										eachOrderPaymentDetail.payment.paymentCustomParameters.Add(paymentParameter);
									}
								}
							}
							// The detail is appended after its optional payment record has been
							// filled, so the collection only ever holds completed entries.
							orderStatusInfo.orderStatusDetail.orderPaymentDetails.Add(eachOrderPaymentDetail);
						}
					}
				}

			}
			catch
			{
				// Rethrows unchanged, as in the other builders; any exception from the nested
				// copies or helper calls reaches the caller as-is.
				throw;
			}
		}

		/// <summary>
		/// Fills a person's contact data and is called for both the order participant and each
		/// ship-to group. It always replaces contactInformation with a new ParticipantDemographics
		/// and always sets contactName, so the target ends up with a name object even when all name
		/// parts are null. A null source throws on the first member access.
		/// </summary>
		private void BuildParticipantInformationFieldForResponse(Obvifen.MMS.Entities.Participant.IndividualInformation participantInformation, OneFSServices.IndividualInformation oneFSParticipantInformation)
		{
			try
			{
				participantInformation.contactInformation = new Obvifen.MMS.Entities.Participant.ParticipantDemographics();
				// Addresses are mapped field by field into a new collection only when the source
				// array is non-empty; zero addresses leaves addresses null.
				if (oneFSParticipantInformation.Addresses != null && oneFSParticipantInformation.Addresses.Length > 0)
				{
					participantInformation.contactInformation.addresses = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Participant.Address>();
					foreach (OneFSServices.IndividualAddress individualAddress in oneFSParticipantInformation.Addresses)
					{
						Obvifen.MMS.Entities.Participant.Address address = new Obvifen.MMS.Entities.Participant.Address();
						address.addressLine1 = individualAddress.AddressLine1;
						address.addressLine2 = individualAddress.AddressLine2;
						address.addressNickName = individualAddress.AddressNickname;
						address.companyName = individualAddress.CompanyName;
						address.addressType = individualAddress.AddressType;
						address.city = individualAddress.City;
						address.stateProvince = individualAddress.StateProvince;
						address.countryCode = individualAddress.CountryCode;
						address.postalCode = individualAddress.PostalCode;
						participantInformation.contactInformation.addresses.Add(address);
					}
				}
				// Contact numbers are built only when ContactInformation exists; otherwise
				// emailAddress and contactNumbers stay unset.
				if (oneFSParticipantInformation.ContactInformation != null)
				{
					participantInformation.contactInformation.emailAddress = oneFSParticipantInformation.ContactInformation.EmailAddress;
					participantInformation.contactInformation.contactNumbers = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Participant.ContactNumber>();
					// An entry typed PhoneType.Email with an empty phoneNumber is always added
					// first, even when the email address itself is null. So contactNumbers is
					// never empty once this branch runs.
					participantInformation.contactInformation.contactNumbers.Add(new Obvifen.MMS.Entities.Participant.ContactNumber { phoneType = Obvifen.MMS.Entities.Participant.PhoneType.Email, phoneNumber = string.Empty });
					
					// Day, night and fax numbers are added only when they are not null, empty or
					// whitespace, and always in that order after the Email entry. For example, a
					// day number, a blank night number and a null fax give two entries: Email,
					// then PhoneDay.
					if (!string.IsNullOrWhiteSpace(oneFSParticipantInformation.ContactInformation.PhoneNumberDay))
					{
						participantInformation.contactInformation.contactNumbers.Add(new Obvifen.MMS.Entities.Participant.ContactNumber { phoneType = Obvifen.MMS.Entities.Participant.PhoneType.PhoneDay, phoneNumber = oneFSParticipantInformation.ContactInformation.PhoneNumberDay });
					}
					if (!string.IsNullOrWhiteSpace(oneFSParticipantInformation.ContactInformation.PhoneNumberNight))
					{
						participantInformation.contactInformation.contactNumbers.Add(new Obvifen.MMS.Entities.Participant.ContactNumber { phoneType = Obvifen.MMS.Entities.Participant.PhoneType.PhoneNight, phoneNumber = oneFSParticipantInformation.ContactInformation.PhoneNumberNight });
					}
					if (!string.IsNullOrWhiteSpace(oneFSParticipantInformation.ContactInformation.PhoneNumberFax))
					{
						participantInformation.contactInformation.contactNumbers.Add(new Obvifen.MMS.Entities.Participant.ContactNumber { phoneType = Obvifen.MMS.Entities.Participant.PhoneType.Fax, phoneNumber = oneFSParticipantInformation.ContactInformation.PhoneNumberFax });
					}
				}
				// The name object is created outside the ContactInformation check, so first name,
				// middle initial and last name are copied even when the source has no contact
				// information.
				participantInformation.contactInformation.contactName = new Obvifen.MMS.Entities.Participant.ContactName();
				participantInformation.contactInformation.contactName.firstName = oneFSParticipantInformation.FirstName;
				participantInformation.contactInformation.contactName.middleInitial = oneFSParticipantInformation.MiddleInitial;
				participantInformation.contactInformation.contactName.lastName = oneFSParticipantInformation.LastName;
			}
			catch
			{
				throw;
			}
		}
		#endregion
	}
}
