/*
 * Converts between this service's order entities and the 1FS order service types, in both
 * directions. PopulateOrderStatusExtendedDetailResponse and PopulateServiceStatusResponse each
 * fill a separate part of the same OrderStatusExtendedSearchResult from one
 * OrderStatusesExtendedResponse. The first writes the order, line, ship-to, shipping and parameter
 * details; the second writes the status code and messages. Neither reads the other's output.
 * BuildSubmitOrdersRequest works the other way: it copies a SubmitOrdersSearchOptions into a 1FS
 * SubmitOrdersRequest, with one order entry per incoming request and exactly one ship-to group per
 * entry. Each method rethrows any exception unchanged.
 */
namespace OneFSServices
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Linq;
	using System.ServiceModel;

	using MarsFramework;
	using MarsFramework.Interfaces;
	using MarsFramework.Entities;

	using Obvifen.MMS.Entities.Common;
	using Obvifen.MMS.Entities.Core;
	using Obvifen.MMS.Entities.Order;
	using Obvifen.MMS.Entities.Participant;
	using Obvifen.MMS.Entities.Billing;


	/// <summary>
	/// This is the OE 1FS Universal Order Services Sub Module Class and
	/// all related Order Services Entry, Search, and other Methods are
	/// contained within this Class that is associated with the 1FS Order
	/// System, Order Entry Web Services Proxy [comprised of Service Stubs]
	/// and leveragaes 1FS Order Versioned Schema Entities and Contracts
	/// </summary>
	public partial class OneFSOrderService : MarshalByRefObject, IOrderImpl
	{
		#region PopulateOrderStatusExtendedDetailResponse
		/// <summary>
		/// This Method Populates the Order Status Extended Detail and is
		/// required by the Order Detail Public Web Method
		/// </summary>
		/// <param name="response"></param>
		/// <param name="_1FSresponse"></param>
		private void PopulateOrderStatusExtendedDetailResponse(OrderStatusExtendedSearchResult response, OneFSServices.OrderStatusesExtendedResponse _1FSresponse, ApplicationData appData)
		{

			// The catch only rethrows with throw;, which keeps the original stack trace. If an
			// index or conversion below throws, the response keeps whatever was filled before the
			// failure.
			try
			{
				// A new collection replaces whatever the response held, so a second call rebuilds
				// the list instead of adding to it. It stays empty when the first response carries
				// no results.
				response.orderStatusExtendedDetails = new Collection<Obvifen.MMS.Entities.Order.OrderStatusExtendedDetail>();

				// Only the first entry of OrderStatusExtendedResponses is read, and any later
				// responses are ignored. Each result becomes one detail, and the details keep the
				// order of the results.
				foreach (var _1FSOrderStatusExtendedResult in _1FSresponse.OrderStatusExtendedResponses[0].OrderStatusExtendedResults)
				{
					// externalMerchantOrderNumber and orderModel are set to empty strings instead
					// of being read from the 1FS detail. orderPriceTotal stays null when 1FS sends
					// no total and otherwise carries the value across.
					var orderStatusExtendedDetail = new Obvifen.MMS.Entities.Order.OrderStatusExtendedDetail
					{
						clientOrderNumber = _1FSOrderStatusExtendedResult.OrderStatusExtendedInfo.OrderStatusExtendedDetail.ClientOrderNumber,
						externalMerchantOrderNumber = String.Empty,
						obvifenOrderNumber = _1FSOrderStatusExtendedResult.OrderStatusExtendedInfo.OrderStatusExtendedDetail.ObvifenOrderNumber,
						orderEnteredDate = _1FSOrderStatusExtendedResult.OrderStatusExtendedInfo.OrderStatusExtendedDetail.OrderEnteredDate,
						orderMerchant = _1FSOrderStatusExtendedResult.OrderStatusExtendedInfo.OrderStatusExtendedDetail.OrderMerchant,
						orderModel = String.Empty,
						isOrderCancellable = _1FSOrderStatusExtendedResult.OrderStatusExtendedInfo.OrderStatusExtendedDetail.isOrderCancellable,
						orderPriceTotal = _1FSOrderStatusExtendedResult.OrderStatusExtendedInfo.OrderStatusExtendedDetail.OrderPriceTotal == null ? (float?)null : _1FSOrderStatusExtendedResult.OrderStatusExtendedInfo.OrderStatusExtendedDetail.OrderPriceTotal,
						orderStatus = _1FSOrderStatusExtendedResult.OrderStatusExtendedInfo.OrderStatusExtendedDetail.OrderStatus,
						orderType = _1FSOrderStatusExtendedResult.OrderStatusExtendedInfo.OrderStatusExtendedDetail.OrderType
					};
					// The customization collection is created only when at least one order
					// parameter exists, so an order without parameters leaves
					// orderStatusExtendedDetailCustomizations unassigned here. When parameters
					// exist, all ten parameter fields are copied one to one.
					if (_1FSOrderStatusExtendedResult.OrderStatusExtendedInfo.OrderStatusExtendedDetail.orderParameters != null && _1FSOrderStatusExtendedResult.OrderStatusExtendedInfo.OrderStatusExtendedDetail.orderParameters.Count() > 0)
					{
						orderStatusExtendedDetail.orderStatusExtendedDetailCustomizations = new Collection<Obvifen.MMS.Entities.Common.CustomParameter>(); 
						foreach (var item in _1FSOrderStatusExtendedResult.OrderStatusExtendedInfo.OrderStatusExtendedDetail.orderParameters)
						{
							var customParameter = new Obvifen.MMS.Entities.Common.CustomParameter()
							{
								parameterGroup = item.ParameterGroup,
								parameterCategory = item.ParameterCategory,
								parameterType = item.ParameterType,
								parameterName = item.ParameterName,
								parameterValue = item.ParameterValue,
								parameterDescription = item.ParameterDescription,
								parameterStatus = item.ParameterStatus,
								parameterMiscValue1 = item.ParameterMiscValue1,
								parameterMiscValue2 = item.ParameterMiscValue2,
								parameterMiscValue3 = item.ParameterMiscValue3
							};

							orderStatusExtendedDetail.orderStatusExtendedDetailCustomizations.Add(customParameter);
						}
					}

					// The line-status collection is always created, unlike the customizations
					// above. An order with no ship-to groups therefore still gets an empty list.
					orderStatusExtendedDetail.orderLineStatusesExtended = new Collection<Obvifen.MMS.Entities.Order.OrderLineStatusExtended>();

					

					// Lines from every group are flattened into one list, ordered by group and
					// then by line. For example, group A with two lines and group B with one line
					// give three entries, with A's lines first.
					if (_1FSOrderStatusExtendedResult.OrderStatusExtendedInfo.OrderStatusExtendedDetail.ShipToGroupStatusesExtended != null)
					{
						foreach (var shipToGroupStatusExtended in _1FSOrderStatusExtendedResult.OrderStatusExtendedInfo.OrderStatusExtendedDetail.ShipToGroupStatusesExtended)
						{
							// Each ship-to group contributes its own line statuses, carrying that
							// group's address and contact. A group without lines adds none.
							if (shipToGroupStatusExtended.OrderLineStatusExtended == null)
							{
								continue;
							}
							foreach (var _1FSOrderLineStatusExtended in shipToGroupStatusExtended.OrderLineStatusExtended)
							{
								// Convert.ToInt32 turns the two 1FS line numbers into ints and
								// throws on a value it cannot convert. rushShipping becomes an
								// empty string when the line has no ParticipantRequestOptions.
								// ReturnRecievedQuantity feeds returnReceivedQuantity.
								var orderLineStatusExtended = new Obvifen.MMS.Entities.Order.OrderLineStatusExtended
								{
									obvifenOrderLineNumber = Convert.ToInt32(_1FSOrderLineStatusExtended.ObvifenOrderLineNumber),
									obvifenOrderLineLevelNumber = Convert.ToInt32(_1FSOrderLineStatusExtended.ObvifenOrderLineLevelNumber),
									clientOrderLineNumber = _1FSOrderLineStatusExtended.ClientOrderLineNumber,
									orderLineSummaryStatus = _1FSOrderLineStatusExtended.OrderLineSummaryStatus,
									catalogItemNumber = _1FSOrderLineStatusExtended.CatalogItemNumber,
									inventoryItemNumber = _1FSOrderLineStatusExtended.InventoryItemNumber,
									catalogItemDescription = _1FSOrderLineStatusExtended.CatalogItemDescription,
									orderLineTotalQuantity = _1FSOrderLineStatusExtended.OrderLineTotalQuantity,
									effectiveOrderLineTotalQuantity = _1FSOrderLineStatusExtended.EffectiveOrderLineTotalQuantity,
									backOrderedQuantity = _1FSOrderLineStatusExtended.BackOrderedQuantity,
									expectedBackorderReleaseDate = _1FSOrderLineStatusExtended.ExpectedBackorderReleaseDate,
									inWareHouseQuantity = _1FSOrderLineStatusExtended.InWareHouseQuantity,
									canceledQuantity = _1FSOrderLineStatusExtended.CanceledQuantity,
									orderLinePriceTotal = _1FSOrderLineStatusExtended.OrderLinePriceTotal,
									requestedShipMethod = _1FSOrderLineStatusExtended.RequestedShipMethod,
									rushShipping = _1FSOrderLineStatusExtended.ParticipantRequestOptions == null ? String.Empty : _1FSOrderLineStatusExtended.ParticipantRequestOptions.RushShipping,
									unitPriceItem = _1FSOrderLineStatusExtended.UnitPriceItem,
									unitPriceOther = _1FSOrderLineStatusExtended.UnitPriceOther,
									unitPriceShipping = _1FSOrderLineStatusExtended.UnitPriceShipping,
									unitPriceTax = _1FSOrderLineStatusExtended.UnitPriceTax,
									unitPriceTotal = _1FSOrderLineStatusExtended.UnitPriceTotal,
									returnQuantity = _1FSOrderLineStatusExtended.ReturnQuantity,
									returnReceivedQuantity = _1FSOrderLineStatusExtended.ReturnRecievedQuantity,
									isOrderLineCancellable = _1FSOrderLineStatusExtended.isOrderLineCancellable
								};

								// Ship to Info
								var address = new Address { 
									addressLine1 = shipToGroupStatusExtended.ShipToInformation.Addresses[0].AddressLine1,
									addressLine2 = shipToGroupStatusExtended.ShipToInformation.Addresses[0].AddressLine2,
									addressNickName = shipToGroupStatusExtended.ShipToInformation.Addresses[0].AddressNickname,
									city = shipToGroupStatusExtended.ShipToInformation.Addresses[0].City,
									companyName = shipToGroupStatusExtended.ShipToInformation.Addresses[0].CompanyName,
									countryCode = shipToGroupStatusExtended.ShipToInformation.Addresses[0].CountryCode,
									postalCode = shipToGroupStatusExtended.ShipToInformation.Addresses[0].PostalCode,
									stateProvince = shipToGroupStatusExtended.ShipToInformation.Addresses[0].StateProvince,
									addressType = "Shipping"
								};
								// The address above uses only the group's first entry in Addresses
								// and is always tagged "Shipping". The name comes from the same
								// ShipToInformation. Both objects are rebuilt for every line, so
								// the lines of one group get equal but separate copies.
								var contactName = new ContactName { 
									firstName =  shipToGroupStatusExtended.ShipToInformation.FirstName,
									lastName = shipToGroupStatusExtended.ShipToInformation.LastName,
									middleInitial = shipToGroupStatusExtended.ShipToInformation.MiddleInitial
								};

								// This demographics object becomes the line's contactInformation
								// at the end of the region, and it always holds exactly one
								// address.
								var participantDemographics = new Obvifen.MMS.Entities.Participant.ParticipantDemographics();

								#region Fill Missing LineLevel ShipToInformation n IndividualInformation Nodes
								orderLineStatusExtended.shipToInformation = new Obvifen.MMS.Entities.Participant.IndividualInformation();
								participantDemographics.addresses = new Collection<Address>();
								
								// Add Addresses
								participantDemographics.addresses.Add(address);

								// Phone numbers and email are set only when the group has
								// ContactInformation. Without it, contactNumbers and emailAddress
								// stay unassigned, but the address and name are still attached.
								if (shipToGroupStatusExtended.ShipToInformation.ContactInformation != null)
								{
									participantDemographics.contactNumbers = new Collection<ContactNumber>();

									// Add Phone Numbers
									if (!string.IsNullOrWhiteSpace(shipToGroupStatusExtended.ShipToInformation.ContactInformation.PhoneNumberDay))
									{
										participantDemographics.contactNumbers.Add(new ContactNumber { phoneType = PhoneType.Day, phoneNumber = shipToGroupStatusExtended.ShipToInformation.ContactInformation.PhoneNumberDay });
									}
                                    // A Primary entry with an empty number is always added between
                                    // Day and Night. The resulting order is Day, Primary, Night,
                                    // Fax, with blank Day, Night or Fax numbers skipped. For
                                    // example, if only a night number is given, the list is
                                    // Primary "" followed by Night.
                                    participantDemographics.contactNumbers.Add(new ContactNumber { phoneType = PhoneType.Primary, phoneNumber = String.Empty});

									//NOTE: 1FS does not provide a Primary Phone number
									if (!string.IsNullOrWhiteSpace(shipToGroupStatusExtended.ShipToInformation.ContactInformation.PhoneNumberNight))
									{
										participantDemographics.contactNumbers.Add(new ContactNumber { phoneType = PhoneType.Night, phoneNumber = shipToGroupStatusExtended.ShipToInformation.ContactInformation.PhoneNumberNight });
									}

									// The email is copied as given, even when blank. The phone
									// numbers, by contrast, are filtered with IsNullOrWhiteSpace.
									participantDemographics.emailAddress = shipToGroupStatusExtended.ShipToInformation.ContactInformation.EmailAddress;

									if (!string.IsNullOrWhiteSpace(shipToGroupStatusExtended.ShipToInformation.ContactInformation.PhoneNumberFax))
									{
										participantDemographics.contactNumbers.Add(new ContactNumber { phoneType = PhoneType.Fax, phoneNumber = shipToGroupStatusExtended.ShipToInformation.ContactInformation.PhoneNumberFax });
									}

								}
								orderLineStatusExtended.shipToInformation.contactInformation = participantDemographics;
								// contactInformation was just set to the demographics object, so
								// assigning contactName through
								// shipToInformation.contactInformation attaches the name to that
								// same object.
								orderLineStatusExtended.shipToInformation.contactInformation.contactName = contactName;
								#endregion Fill Missing LineLevel ShipToInformation n IndividualInformation Nodes

								// Order Line Shipping Info
								orderLineStatusExtended.orderItemShippingInfo = new Collection<Obvifen.MMS.Entities.Order.OrderItemShippingInfo>();
								// Only the first entry of OrderItemShippingInfos is mapped, so the
								// line's orderItemShippingInfo list holds at most one item even
								// when 1FS reports several. The list stays empty when the array is
								// null.
								if (_1FSOrderLineStatusExtended.OrderItemShippingInfos != null)
								{
									var orderItemShippingInfo = new Obvifen.MMS.Entities.Order.OrderItemShippingInfo { 
										actualQuantityShipped =  _1FSOrderLineStatusExtended.OrderItemShippingInfos[0].ActualQuantityShipped,
										serialNumber = _1FSOrderLineStatusExtended.OrderItemShippingInfos[0].SerialNumber,
										shippedDate = _1FSOrderLineStatusExtended.OrderItemShippingInfos[0].ShippedDate,
										shippingMethod = _1FSOrderLineStatusExtended.OrderItemShippingInfos[0].ShippingMethod,
										trackingNumber = _1FSOrderLineStatusExtended.OrderItemShippingInfos[0].TrackingNumber
									};
									// A tracking URL supplied by 1FS takes precedence. Otherwise a
									// URL is built from a per-carrier prefix in the else branch.
									if(!string.IsNullOrWhiteSpace(_1FSOrderLineStatusExtended.OrderItemShippingInfos[0].TrackingUrl))
									{
										orderItemShippingInfo.trackingUrl = _1FSOrderLineStatusExtended.OrderItemShippingInfos[0].TrackingUrl;
									}
									else
									{
										
										//GetTrackingURL logic
										string _1FSCarrierTrackingUrl = appData.GetAttributeValueByCd(orderItemShippingInfo.shippingMethod);
										// The prefix is looked up in appData using the shipping
										// method code, and the tracking number is appended
										// directly. For example, prefix "P" and number "123" give
										// "P123". If either part is null or empty, trackingUrl
										// stays unset.
										if (!string.IsNullOrEmpty(_1FSCarrierTrackingUrl) && !string.IsNullOrEmpty(orderItemShippingInfo.trackingNumber))
										{
											orderItemShippingInfo.trackingUrl = _1FSCarrierTrackingUrl + orderItemShippingInfo.trackingNumber;
										}
									}
									orderLineStatusExtended.orderItemShippingInfo.Add(orderItemShippingInfo);
								}

								// The three original-line references are copied only when 1FS
								// sends a ReturnOrderItemDetail for the line. Otherwise
								// returnOrderItemDetail stays unassigned.
								if (_1FSOrderLineStatusExtended.ReturnOrderItemDetail != null)
								{
										var returnOrderItemDetail = new Obvifen.MMS.Entities.Order.ReturnOrderItemDetail
										{
											originalObvifenLineLevelNumber = _1FSOrderLineStatusExtended.ReturnOrderItemDetail.OriginalObvifenLineLevelNumber,
											originalClientOrderLineNumber = _1FSOrderLineStatusExtended.ReturnOrderItemDetail.OriginalClientOrderLineNumber,
											originalObvifenLineNumber = _1FSOrderLineStatusExtended.ReturnOrderItemDetail.OriginalObvifenLineNumber
										};
										orderLineStatusExtended.returnOrderItemDetail = returnOrderItemDetail;
								}

								//OrderLineParameters Fill
								if (_1FSOrderLineStatusExtended.OrderLineInfo != null && _1FSOrderLineStatusExtended.OrderLineInfo.Length != 0)
								{
									// orderLineParameters is created only when OrderLineInfo has
									// at least one entry. Each entry maps field by field, in input
									// order, from the lowercase-named 1FS members.
									orderLineStatusExtended.orderLineParameters = new Collection<Obvifen.MMS.Entities.Order.OrderLineParameter>();
									foreach (var orderLineInfo in _1FSOrderLineStatusExtended.OrderLineInfo)
									{
										Obvifen.MMS.Entities.Order.OrderLineParameter orderLineParameter = new Obvifen.MMS.Entities.Order.OrderLineParameter();
										orderLineParameter.category = orderLineInfo.category;
										orderLineParameter.description = orderLineInfo.description;
										orderLineParameter.group = orderLineInfo.group;
										orderLineParameter.name = orderLineInfo.name;
										orderLineParameter.status = orderLineInfo.status;
										orderLineParameter.type = orderLineInfo.type;
										orderLineParameter.value = orderLineInfo.Value;
										orderLineParameter.miscValue1 = orderLineInfo.MiscValue1;
										orderLineParameter.miscValue2 = orderLineInfo.MiscValue2;
										orderLineParameter.miscValue3 = orderLineInfo.MiscValue3;
										orderLineStatusExtended.orderLineParameters.Add(orderLineParameter);

									}

								}
								
								orderStatusExtendedDetail.orderLineStatusesExtended.Add(orderLineStatusExtended);
							}
						}
					}

					// The detail is added only after all its lines are built, so each detail in
					// the result is complete.
					response.orderStatusExtendedDetails.Add(orderStatusExtendedDetail);
				}
			}
			catch(Exception)
			{
				throw;
			}
		}
		#endregion PopulateOrderStatusExtendedDetailResponse

		#region PopulateServiceStatusResponse
		/// <summary>
		/// This Method Populates the Service Status Response
		/// </summary>
		/// <param name="response"></param>
		/// <param name="_1FSresponse"></param>
		
		private void PopulateServiceStatusResponse(OrderStatusExtendedSearchResult response, OneFSServices.OrderStatusesExtendedResponse _1FSresponse)
		{
			
			try
			{
				// A new ServiceStatus replaces any earlier one. Exactly one of the three branches
				// below then decides the outcome. Error records are checked first and win even
				// when Success is true.
				response.status = new ServiceStatus();

				#region Validate Error Response
				// The outer check is on the top-level error records, but the mapping reads the
				// per-response records at index 0. If only the top-level list is filled, the
				// generic fallback code and message are set.
				if (_1FSresponse.OrderStatusesErrorRecords != null && _1FSresponse.OrderStatusesErrorRecords.Length != 0)
				{
					#region Populate MARS Error Code/Msg for the Prefix + ErrorNum
					ErrorCodeMap errorCodeObject;
					bool errorCdMapped = false;
					errorCodeObject = new ErrorCodeMap();
					// PopulateErrorCodeObject fills the mapping table that the loop below
					// searches. The table is rebuilt on every call to this method.
					PopulateErrorCodeObject(errorCodeObject);
					#endregion

					if (_1FSresponse.OrderStatusExtendedResponses != null && _1FSresponse.OrderStatusExtendedResponses.Length != 0 && _1FSresponse.OrderStatusExtendedResponses[0].OrderStatusErrorRecords != null && _1FSresponse.OrderStatusExtendedResponses[0].OrderStatusErrorRecords.Length != 0)
					{
						foreach (var item in errorCodeObject.ErrCdMappings)
						{
							// The lookup key joins ErrorPrefix and ErrorNumber of the first
							// per-response record with no separator. For example, "OS" and "12"
							// give "OS12", which is compared with Equals against each mapping's
							// OneFSErrorCodes.
							if (item.OneFSErrorCodes.Any(e => e.Equals(_1FSresponse.OrderStatusExtendedResponses[0].OrderStatusErrorRecords[0].ErrorPrefix + _1FSresponse.OrderStatusExtendedResponses[0].OrderStatusErrorRecords[0].ErrorNumber)))
							{
								long temp;
								// A MarsStatusCode that does not parse as a long yields 0. For
								// example, "205" gives 205, but "12a" gives 0.
								response.status.StatusCode = long.TryParse(item.MarsStatusCode, out temp) ? temp : 0L;
								response.status.StatusMessage = item.MarsStatusMessage;
								// Leaving the flag false is what sends control to the generic
								// fallback code below.
								errorCdMapped = true;
								// Stopping at the first match means that when several mappings
								// list the same key, the one earliest in ErrCdMappings wins.
								break;
							}
						}

                        // The detailed message is written whether or not a mapping matched. It
                        // uses the form "ErrorNumber:n|ErrorDescription:d|ErrorText:t" and draws
                        // only on the first per-response record.
                        response.status.DetailedMessage = new Collection<string>();
                        response.status.DetailedMessage.Add("ErrorNumber:" + _1FSresponse.OrderStatusExtendedResponses[0].OrderStatusErrorRecords[0].ErrorNumber + "|" + "ErrorDescription:" + _1FSresponse.OrderStatusExtendedResponses[0].OrderStatusErrorRecords[0].ErrorDescription + "|" + "ErrorText:" + _1FSresponse.OrderStatusExtendedResponses[0].OrderStatusErrorRecords[0].ErrorText);
					}

					// No mapping matched the prefix+number key, or no per-response record
					// carries the error, so the status falls back to a fixed generic code and
					// message.
					if (!errorCdMapped)
					{
						// The fallback replaces both code and message together. Any
						// DetailedMessage written above is kept.
						response.status.StatusCode = 102L;
						response.status.StatusMessage = "Please re-check the OrderStatus Request.Data Validation with 1FS";
					}
				}
				#endregion Validate Error Response
				else if (!_1FSresponse.ServerError && _1FSresponse.Success)
				{
					// SUCCESS requires ServerError to be false and Success to be true. Any other
					// combination, such as Success true with ServerError true, falls to FAIL
					// below.
					PopulateStatus(response.status, ErrorFields.SUCCESS, null, true);
				}
				else
				{
					PopulateStatus(response.status, ErrorFields.FAIL, null, true);
				}
			}
			catch(Exception)
			{
				throw;
			}
		}
		#endregion PopulateServiceStatusResponse

		#region BuildSubmitOrdersRequest
		/// <summary>
		/// This Method BUilds the SubmitOrderOptions
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		private OE1FSUniversalOrderService.SubmitOrdersRequest BuildSubmitOrdersRequest(Obvifen.MMS.Entities.Order.SubmitOrdersSearchOptions request, ApplicationData appData)
		{
			// The result starts as null, but because the catch rethrows, the method either returns
			// a built request or throws.
			OE1FSUniversalOrderService.SubmitOrdersRequest _1FSsubmitOrderSearchOptions = null;
			try
			{
				_1FSsubmitOrderSearchOptions = new OE1FSUniversalOrderService.SubmitOrdersRequest();
				// This flag is copied even when no order entries are supplied.
				_1FSsubmitOrderSearchOptions.EnforceUniqueClientOrderNumber = request.enforceUniqueClientOrderNumber;

				#region OrderEntryRequests
				// When orderEntryRequests is null, OrderEntryRequests on the 1FS request is left
				// unassigned. An empty list produces an empty array. Each incoming entry yields
				// one OrderEntry, in the same order.
				if (request.orderEntryRequests != null)
				{
					List<OE1FSUniversalOrderService.OrderEntry> orderEntries = new List<OE1FSUniversalOrderService.OrderEntry>();

					foreach (var item in request.orderEntryRequests)
					{
						OE1FSUniversalOrderService.OrderEntry _1FSorderEntry = new OE1FSUniversalOrderService.OrderEntry();

						#region OrderEntryOptions
						_1FSorderEntry.OrderEntryOptions = new OE1FSUniversalOrderService.OrderEntryOptions();
						_1FSorderEntry.OrderEntryOptions.HoldToCompleteFlag = item.holdToCompleteFlag;

						#region Populate OrderCustomizations
						//This Block Attaches OrderCustomizations to OrderEntry
						//Assumes ShipToGroups will always be one
						_1FSorderEntry.ShipToGroups = new OE1FSUniversalOrderService.ShipToGroup[1];
						// Every entry gets exactly one ShipToGroup. The inventory items,
						// non-inventory items and ShipToInfo below all write into ShipToGroups[0],
						// so they depend on this allocation coming first.
						_1FSorderEntry.ShipToGroups[0] = new OE1FSUniversalOrderService.ShipToGroup();

						if (item.orderCustomizations != null)
						{
							List<OE1FSUniversalOrderService.NameValueParameter> nameVpList = new List<OE1FSUniversalOrderService.NameValueParameter>();
							foreach (var orderCustomization in item.orderCustomizations)
							{
								// Customizations that are null or have an empty name are dropped
								// entirely: they are neither mapped to an option nor passed
								// through. Names are compared after ToUpper, so "clientReference1"
								// also matches CLIENTREFERENCE1.
								if (orderCustomization != null && !string.IsNullOrEmpty(orderCustomization.parameterName))
								{
									switch (orderCustomization.parameterName.ToUpper())
									{
										case "PRODUCTCODE":
											// PRODUCTCODE fills ClientReference1 only when no
											// CLIENTREFERENCE1 customization appears anywhere in
											// the list, so CLIENTREFERENCE1 wins whatever the
											// order. For example, ProductCode=A with
											// ClientReference1=B gives B, while ProductCode=A
											// alone gives A. In every named case, a null value
											// becomes an empty string.
											if (!item.orderCustomizations.Any(oc => oc.parameterName != null && oc.parameterName.ToUpper() == "CLIENTREFERENCE1"))
												_1FSorderEntry.OrderEntryOptions.ClientReference1 = orderCustomization.parameterValue ?? string.Empty;
											break;
										case "CLIENTREFERENCE1":
											_1FSorderEntry.OrderEntryOptions.ClientReference1 = orderCustomization.parameterValue ?? string.Empty;
											break;
										case "LETTERCODE":
											// letterCode is not declared in this method, so this
											// assignment writes state that outlives the call. With
											// several entries, it ends up holding the last
											// LETTERCODE value seen.
											letterCode = orderCustomization.parameterValue ?? string.Empty;
											_1FSorderEntry.OrderEntryOptions.LetterCode = letterCode;
											break;
										case "CLIENTINVOICEFILTER":
											_1FSorderEntry.OrderEntryOptions.ClientInvoiceFilter = orderCustomization.parameterValue ?? string.Empty;
											break;
										case "CLIENTREFERENCE2":
											_1FSorderEntry.OrderEntryOptions.ClientReference2 = orderCustomization.parameterValue ?? string.Empty;
											break;
										default:
											// Any other name is passed through as a generic
											// name/value parameter built by
											// BuildNameValueParameterFieldForRequest. The five
											// recognized names are consumed and never appear in
											// OrderCustomizations.
											OE1FSUniversalOrderService.NameValueParameter _1FSnameValue = new OE1FSUniversalOrderService.NameValueParameter();
											BuildNameValueParameterFieldForRequest(_1FSnameValue, orderCustomization);
											nameVpList.Add(_1FSnameValue);
											break;
									}
								}
							}
							// OrderCustomizations is set whenever the incoming list is non-null. A
							// list containing only recognized names therefore gives an empty array
							// rather than null.
							_1FSorderEntry.OrderCustomizations = nameVpList.ToArray();
							nameVpList = null;
						}
						#endregion
						#endregion OrderEntryOptions

						#region ShipToGroups
						#region Inventory Order Items
						if (item.inventoryOrderItems != null)
						{
							List<OE1FSUniversalOrderService.BaseOrderItem> _1FSbaseOrderItems = new List<OE1FSUniversalOrderService.BaseOrderItem>();
							foreach (var baseOrderItem in item.inventoryOrderItems)
							{
								OE1FSUniversalOrderService.BaseOrderItem _1FSbaseOrderItem = new OE1FSUniversalOrderService.BaseOrderItem();

								// Each inventory item is converted into a fresh BaseOrderItem by
								// BuildBaseOrderItemField, and the items keep their input order in
								// ShipToGroups[0].
								BuildBaseOrderItemField(_1FSbaseOrderItem, baseOrderItem);
								_1FSbaseOrderItems.Add(_1FSbaseOrderItem);
								_1FSbaseOrderItem = null;
							}
							_1FSorderEntry.ShipToGroups[0].InventoryOrderItems = _1FSbaseOrderItems.ToArray();
							_1FSbaseOrderItems = null;
						}
						#endregion Inventory Order Items

						#region Non-Inventory Order Items
						if (item.nonInventoryOrderItems != null)
						{
							List<OE1FSUniversalOrderService.NonInventoryOrderItem> _1FSnonInventoryOrderItems = new List<OE1FSUniversalOrderService.NonInventoryOrderItem>();
							foreach (var nonInventoryOrderItem in item.nonInventoryOrderItems)
							{
								OE1FSUniversalOrderService.NonInventoryOrderItem _1FSnonInventoryOrderItem = new OE1FSUniversalOrderService.NonInventoryOrderItem();

								// The eleven scalar fields of a non-inventory item are copied
								// directly without conversion.
								_1FSnonInventoryOrderItem.CatalogItemDescription = nonInventoryOrderItem.catalogItemDescription;
								_1FSnonInventoryOrderItem.CatalogItemNumber = nonInventoryOrderItem.catalogItemNumber;
								_1FSnonInventoryOrderItem.CatalogNumber = nonInventoryOrderItem.catalogNumber;
								_1FSnonInventoryOrderItem.DescriptiveCategory1 = nonInventoryOrderItem.descriptiveCategory1;
								_1FSnonInventoryOrderItem.DescriptiveCategory2 = nonInventoryOrderItem.descriptiveCategory2;
								_1FSnonInventoryOrderItem.DescriptiveCategory3 = nonInventoryOrderItem.descriptiveCategory3;
								_1FSnonInventoryOrderItem.ObvifenItemType = nonInventoryOrderItem.obvifenItemType;
								_1FSnonInventoryOrderItem.NonShipTrackingNumber = nonInventoryOrderItem.nonShipTrackingNumber;
								_1FSnonInventoryOrderItem.TaxCategory1 = nonInventoryOrderItem.taxCategory1;
								_1FSnonInventoryOrderItem.TaxCategory2 = nonInventoryOrderItem.taxCategory2;
								_1FSnonInventoryOrderItem.TaxCategory3 = nonInventoryOrderItem.taxCategory3;

								// The nested base item is built with the same helper used for
								// inventory items. When baseOrderItem is null, OrderItem stays
								// unassigned.
								if (nonInventoryOrderItem.baseOrderItem != null)
								{
									OE1FSUniversalOrderService.BaseOrderItem _1FSbaseOrderItem = new OE1FSUniversalOrderService.BaseOrderItem();
									BuildBaseOrderItemField(_1FSbaseOrderItem, nonInventoryOrderItem.baseOrderItem);
									_1FSnonInventoryOrderItem.OrderItem = _1FSbaseOrderItem;
								}
								_1FSnonInventoryOrderItems.Add(_1FSnonInventoryOrderItem);
							}
							_1FSorderEntry.ShipToGroups[0].NonInventoryOrderItems = _1FSnonInventoryOrderItems.ToArray();
							_1FSnonInventoryOrderItems = null;
						}
						#endregion Non-Inventory Order Items
						#endregion ShipToGroups

						#region OrderBillableComponents
						if (item.orderBillableComponents != null)
						{
							List<OE1FSUniversalOrderService.BillableComponent> _1FSbillableComponents = new List<OE1FSUniversalOrderService.BillableComponent>();
							foreach (var billableComponent in item.orderBillableComponents)
							{
								OE1FSUniversalOrderService.BillableComponent _1FSbillableComponent = new OE1FSUniversalOrderService.BillableComponent();
								// Each billable component is filled by
								// BuildBillableComponentsFieldForRequest, and the components keep
								// their input order.
								BuildBillableComponentsFieldForRequest(_1FSbillableComponent, billableComponent);

								_1FSbillableComponents.Add(_1FSbillableComponent);
							}
							_1FSorderEntry.OrderBillableComponents = _1FSbillableComponents.ToArray();
							_1FSbillableComponents = null;
						}
						#endregion

						#region OrderEntryOrderReferences
						if (item.orderEntryOrderReferences != null)
						{
							// Only the first order reference's orderNumber becomes
							// ExternalMerchantOrderNumber, and any later references are ignored.
							_1FSorderEntry.ExternalMerchantOrderNumber = item.orderEntryOrderReferences[0].orderNumber;
						}
						#endregion

						#region ParticipantIdentification
						if (item.participantIdentification != null)
						{
							OE1FSUniversalOrderService.ParticipantIdentification _1FSparticipantIdentification = new OE1FSUniversalOrderService.ParticipantIdentification();

							// Both tokens are always copied. Batch identifiers, participant
							// information and the unique identifier are each attached only when
							// present on the incoming identification.
							_1FSparticipantIdentification.ParticipantConfigurationToken = item.participantIdentification.participantConfigurationToken;
							_1FSparticipantIdentification.UniqueParticipantToken = item.participantIdentification.uniqueParticipantToken;

							if (item.participantIdentification.participantBatchIdentifier != null)
							{
								_1FSparticipantIdentification.ParticipantBatchIdentifiers = new OE1FSUniversalOrderService.ParticipantBatchIdentifiers();
								_1FSparticipantIdentification.ParticipantBatchIdentifiers.CustomerIDNumber = item.participantIdentification.participantBatchIdentifier.customerIDNumber;
								_1FSparticipantIdentification.ParticipantBatchIdentifiers.PostalCode = item.participantIdentification.participantBatchIdentifier.postalCode;
								_1FSparticipantIdentification.ParticipantBatchIdentifiers.SSN = item.participantIdentification.participantBatchIdentifier.ssn;
							}
							if (item.participantIdentification.participantInformation != null)
							{
								OE1FSUniversalOrderService.IndividualInformation _1FSindividualInformation = new OE1FSUniversalOrderService.IndividualInformation();
								// BuildParticipantInformationFieldForRequest is the same helper
								// used for recipientInformation in the ShipToInfo section below.
								BuildParticipantInformationFieldForRequest(_1FSindividualInformation, item.participantIdentification.participantInformation);
								_1FSparticipantIdentification.ParticipantInformation = _1FSindividualInformation;
							}
							if (item.participantIdentification.uniqueParticipantIdentifier != null)
							{
								OE1FSUniversalOrderService.UniqueParticipantIdentifier _1FSuniqueParticipantIdentifier = new OE1FSUniversalOrderService.UniqueParticipantIdentifier();
								BuildUniqueParticipantIdentifierFieldForRequest(_1FSuniqueParticipantIdentifier, item.participantIdentification.uniqueParticipantIdentifier);
								_1FSparticipantIdentification.UniqueParticipantIdentifier = _1FSuniqueParticipantIdentifier;
							}
							_1FSorderEntry.ParticipantIdentification = _1FSparticipantIdentification;
						}
						#endregion

						#region PaymentSummary
						if (item.paymentSummary != null)
						{

							OE1FSUniversalOrderService.PaymentSummary _1FSpaymentSummary = new OE1FSUniversalOrderService.PaymentSummary();
							// All fourteen payment summary fields are copied one to one with no
							// conversion.
							_1FSpaymentSummary.DollarsPerPointConversionRate = item.paymentSummary.dollarsPerPointConversionRate;
							_1FSpaymentSummary.ExternalPaymentAuthorizationCode = item.paymentSummary.externalPaymentAuthorizationCode;
							_1FSpaymentSummary.ExternalPaymentCollectionFee = item.paymentSummary.externalPaymentCollectionFee;
							_1FSpaymentSummary.ExternalPaymentContributionType = item.paymentSummary.externalPaymentContributionType;
							_1FSpaymentSummary.ExternalPaymentInvoiceNumber = item.paymentSummary.externalPaymentInvoiceNumber;
							_1FSpaymentSummary.ExternalPaymentReasonDescription = item.paymentSummary.externalPaymentReasonDescription;
							_1FSpaymentSummary.ExternalPaymentTotalDollarAmount = item.paymentSummary.externalPaymentTotalDollarAmount;
							_1FSpaymentSummary.ExternalPaymentTotalPointAmount = item.paymentSummary.externalPaymentTotalPointAmount;
							_1FSpaymentSummary.ExternalPaymentTypeDescription = item.paymentSummary.externalPaymentTypeDescription;
							_1FSpaymentSummary.NonRefundableExternalPaymentTotalDollarAmount = item.paymentSummary.nonRefundableExternalPaymentTotalDollarAmount;
							_1FSpaymentSummary.NonRefundableExternalPaymentTotalPointAmount = item.paymentSummary.nonRefundableExternalPaymentTotalPointAmount;
							_1FSpaymentSummary.StandardPaymentTotalDollarAmount = item.paymentSummary.standardPaymentTotalDollarAmount;
							_1FSpaymentSummary.StandardPaymentTotalPointAmount = item.paymentSummary.standardPaymentTotalPointAmount;
							_1FSpaymentSummary.StandardPaymentType = item.paymentSummary.standardPaymentType;
							_1FSorderEntry.PaymentSummary = _1FSpaymentSummary;
						}
						#endregion

						#region ShipToGroups --> ShiptoInfo
						if (item.shipToInfo != null)
						{
							// A ShipToInfo is attached whenever shipToInfo is non-null. If its
							// shipToInfoShiptoKey is null, the group gets an empty ShipToInfo.
							OE1FSUniversalOrderService.ShipToInfo _1FSshipToInfo = new OE1FSUniversalOrderService.ShipToInfo();

							if (item.shipToInfo.shipToInfoShiptoKey != null)
							{
								if (item.shipToInfo.shipToInfoShiptoKey.recipientInformation != null)
								{
									OE1FSUniversalOrderService.IndividualInformation _1FSindividualInformation = new OE1FSUniversalOrderService.IndividualInformation();
									BuildParticipantInformationFieldForRequest(_1FSindividualInformation, item.shipToInfo.shipToInfoShiptoKey.recipientInformation);
									_1FSshipToInfo.RecipientInformation = _1FSindividualInformation;
								}

								_1FSshipToInfo.ShippingText = item.shipToInfo.shipToInfoShiptoKey.shippingText;
								_1FSshipToInfo.ThirdPartyIndicator = item.shipToInfo.shipToInfoShiptoKey.thirdPartyIndicator;
							}
							_1FSorderEntry.ShipToGroups[0].ShipToInfo = _1FSshipToInfo;
						}
						#endregion ShipToGroups --> ShiptoInfo

						#region StandardPayments
						if (item.standardPayments != null)
						{
							List<OE1FSUniversalOrderService.PaymentRecord> _1FSstandardPayments = new List<OE1FSUniversalOrderService.PaymentRecord>();
							// Each payment record copies four scalar fields. Its custom codes and
							// custom parameters are converted by their own helpers and set only
							// when the source list is non-null.
							foreach (OrderPaymentRecord orderPaymentRecord in item.standardPayments)
							{
								OE1FSUniversalOrderService.PaymentRecord _1FSstandardPayment = new OE1FSUniversalOrderService.PaymentRecord();
								_1FSstandardPayment.PaymentCategory = orderPaymentRecord.paymentCategory;
								_1FSstandardPayment.PaymentDollarAmount = orderPaymentRecord.paymentDollarAmount;
								_1FSstandardPayment.PaymentPointAmount = orderPaymentRecord.paymentPointAmount;
								_1FSstandardPayment.PaymentType = orderPaymentRecord.paymentType;

								if (orderPaymentRecord.paymentCustomCodes != null)
								{
									List<OE1FSUniversalOrderService.NameValueParameter> _1FSnameValues = new List<OE1FSUniversalOrderService.NameValueParameter>();
									foreach (Obvifen.MMS.Entities.Common.NameValueParameter paymentCustomCodes in orderPaymentRecord.paymentCustomCodes)
									{
										OE1FSUniversalOrderService.NameValueParameter _1FSnameValue = new OE1FSUniversalOrderService.NameValueParameter();
										BuildNameValueParameterFieldForRequest(_1FSnameValue, paymentCustomCodes);
										_1FSnameValues.Add(_1FSnameValue);
									}
									_1FSstandardPayment.PaymentCustomCodes = _1FSnameValues.ToArray();
									_1FSnameValues = null;
								}
								if (orderPaymentRecord.paymentCustomParameters != null)
								{
									List<OE1FSUniversalOrderService.CustomParameter> _1FScustomParameters = new List<OE1FSUniversalOrderService.CustomParameter>();
									foreach (Obvifen.MMS.Entities.Common.CustomParameter paymentCustomParameter in orderPaymentRecord.paymentCustomParameters)
									{
										OE1FSUniversalOrderService.CustomParameter _1FScustomParameter = new OE1FSUniversalOrderService.CustomParameter();
										BuildCustomParameterFieldForRequest(_1FScustomParameter, paymentCustomParameter);
										_1FScustomParameters.Add(_1FScustomParameter);
									}
									_1FSstandardPayment.PaymentCustomParameters = _1FScustomParameters.ToArray();
									_1FScustomParameters = null;
								}
								_1FSstandardPayments.Add(_1FSstandardPayment);
							}
							_1FSorderEntry.StandardPayments = _1FSstandardPayments.ToArray();
							_1FSstandardPayments = null;
						}
						#endregion

						// The entry is added only after every section is filled, so its position
						// in orderEntries matches its position in the request.
						orderEntries.Add(_1FSorderEntry);
					}

					_1FSsubmitOrderSearchOptions.OrderEntryRequests = orderEntries.ToArray();
				}
				#endregion OrderEntryRequests

				// WebServiceRequest is created only when the incoming request has one, and only
				// the client and partner identifiers are copied.
				if (request.webServiceRequest != null)
				{
					_1FSsubmitOrderSearchOptions.WebServiceRequest = new OE1FSUniversalOrderService.WebServiceRequest();
					_1FSsubmitOrderSearchOptions.WebServiceRequest.ClientIdentifier = request.webServiceRequest.clientIdentifier;
					_1FSsubmitOrderSearchOptions.WebServiceRequest.PartnerIdentifier = request.webServiceRequest.partnerIdentifier;
				}

			}
			catch(Exception)
			{
				throw;
			}
			// The returned request is fully built. Sections whose source was null are left
			// unassigned rather than set to empty arrays.
			return _1FSsubmitOrderSearchOptions;
		}
		#endregion BuildSubmitOrdersRequest
		}
}
