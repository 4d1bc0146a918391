/*
 * Prices order lines through the 1FS web service and converts its reply into the MMS pricing
 * result, alongside the shared helpers the order service uses for status building, error-code
 * roll-up and provider event logging. ProcessOrderLinePricingRequest primes
 * GetOrderLinePricingResponseHelper, calls the service through
 * InvokeOneFSServiceForGetOrderLinePricing, copies parameters and line pricings across, and then
 * sets the final status. Service failures are not thrown: they are appended to the helper, and the
 * caller reads them back from the helper's Response. Provider events rely on shared fields:
 * InitializeProviderEvent must run before UpdateProviderEvent, because it sets providerEvent and
 * operationName.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Obvifen.MMS.Entities.Common;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Performance;
using Obvifen.MMS.Entities.Performance.Interfaces;
using MarsFramework;
using MarsFramework.Helpers;
using MarsFramework.Interfaces;
using OneFSServices.Utilities;
using OE1FSUniversalOrderService;
using Obvifen.MMS.Entities.Order;
using System.Xml;
using System.Xml.Serialization;
using System.Configuration;
using System.ServiceModel;

namespace OneFSServices
{
	public partial class OneFSOrderService : MarshalByRefObject, IOrderImpl, IDisposable
	{
        #region Private Methods
        /// <summary>
        /// Returns the helper's Response as-is when the helper already carries a subsystem or
        /// timeout status code. Otherwise it fills that Response, or a fresh result if the helper
        /// has none, from the 1FS reply. The status is always rebuilt at the end, so any status on
        /// the helper's Response is replaced unless the early return was taken.
        /// </summary>
        private Obvifen.MMS.Entities.Order.OrderLinePricingSearchResult ProcessOrderLinePricingRequest(Obvifen.MMS.Entities.Order.OrderLinePricingSearchOptions request, OrderLinePricingRequest _1FSrequest)
		{
			Obvifen.MMS.Entities.Order.OrderLinePricingSearchResult response = null;
			OrderLinePricingResponse _1fsresponse = null;
			try
			{
				response = new Obvifen.MMS.Entities.Order.OrderLinePricingSearchResult();
				_1fsresponse = new OrderLinePricingResponse();
				// Must run before the service call, because the call's catch blocks append their
				// errors to the state this initializes.
				GetOrderLinePricingResponseHelper.Initialize(request);
				_1fsresponse = InvokeOneFSServiceForGetOrderLinePricing(_1FSrequest);
				#region Validations against 1FS_Response

				// A failed call does not throw; it only records an error on the helper. This check
				// is the only path that stops mapping after a subsystem fault or timeout.
				if (GetOrderLinePricingResponseHelper.Response != null && GetOrderLinePricingResponseHelper.Response.status != null)
				{
                    long returnStatusCode = GetOrderLinePricingResponseHelper.Response.status.StatusCode;
					//SUBSYSTEM_EXCEPTION/Timeout error Validations
                    if ( returnStatusCode == GetStatusCodeFromErrorMessage(MarsFramework.ErrorFields.SUBSYTEM_EXCEPTION)||
                        returnStatusCode == GetStatusCodeFromErrorMessage(MarsFramework.ErrorFields.TIMEOUT))
					{
						return GetOrderLinePricingResponseHelper.Response;
					}
				}
			
				#endregion 1FS_Response

				#region Populate Response and return

				if (GetOrderLinePricingResponseHelper.Response != null)
					response = GetOrderLinePricingResponseHelper.Response;

				// Data is copied only on Success. A failed reply still goes through
				// PopulateServiceStatusResponse below, so its error records become the status.
				if (_1fsresponse.Success)
				{
					if (_1fsresponse.OrderPricingParameters != null && _1fsresponse.OrderPricingParameters.Count() > 0)
					{
						// A new collection is created, so any order-level parameters already on
						// the helper's response are replaced, not merged.
						response.orderPricingParameters = new Collection<Obvifen.MMS.Entities.Common.CustomParameter>();
						CustomParameter _1fsparameter = null;
						Obvifen.MMS.Entities.Common.CustomParameter parameter = null;
						foreach (var pricingParameter in _1fsresponse.OrderPricingParameters)
						{
							_1fsparameter = pricingParameter;
							parameter = new Obvifen.MMS.Entities.Common.CustomParameter()
							{
								parameterCategory = _1fsparameter.ParameterCategory,
								parameterDescription = _1fsparameter.ParameterDescription,
								parameterGroup = _1fsparameter.ParameterGroup,
								parameterMiscValue1 = _1fsparameter.ParameterMiscValue1,
								parameterMiscValue2 = _1fsparameter.ParameterMiscValue2,
								parameterMiscValue3 = _1fsparameter.ParameterMiscValue3,
								parameterStatus = _1fsparameter.ParameterStatus,
								parameterType = _1fsparameter.ParameterType
							};
							((Obvifen.MMS.Entities.Common.NameValueParameter)parameter).parameterName = _1fsparameter.ParameterName;
							((Obvifen.MMS.Entities.Common.NameValueParameter)parameter).parameterValue = _1fsparameter.ParameterValue;
							response.orderPricingParameters.Add(parameter);
						}
					}

					if (_1fsresponse.OrderLinePricings != null && _1fsresponse.OrderLinePricings.Count() > 0)
					{
						// All returned line pricings go into one ship-to group at index 0; the 1FS
						// reply is not split by ship-to.
						response.shipToGroups = new Collection<Obvifen.MMS.Entities.Order.OrderLinePricingGroup>();
						response.shipToGroups.Add(new Obvifen.MMS.Entities.Order.OrderLinePricingGroup());
						response.shipToGroups[0].orderLinePricings = new Collection<Obvifen.MMS.Entities.Order.OrderLinePricing>();
						OrderLinePricing _1fsorderLinePricing = null;
						Obvifen.MMS.Entities.Order.OrderLinePricing orderLinePricing = null;
						foreach (var _pricing in _1fsresponse.OrderLinePricings)
						{
							_1fsorderLinePricing = _pricing;
							orderLinePricing = new Obvifen.MMS.Entities.Order.OrderLinePricing();
							orderLinePricing.catalogNumber = _1fsorderLinePricing.CatalogItemNumber;
							orderLinePricing.lineNumber = _1fsorderLinePricing.LineNumber;
							orderLinePricing.quantity = _1fsorderLinePricing.Quantity;
							orderLinePricing.sourceCode = _1fsorderLinePricing.SourceCode;
							if (_1fsorderLinePricing.PricingParameters != null && _1fsorderLinePricing.PricingParameters.Count() > 0)
							{
								orderLinePricing.pricingParameters = new Collection<Obvifen.MMS.Entities.Common.CustomParameter>();
								CustomParameter _1fsparameter = null;
								Obvifen.MMS.Entities.Common.CustomParameter pricingParameter = null;
								foreach (var parameter in _1fsorderLinePricing.PricingParameters)
								{
									_1fsparameter = parameter;
									pricingParameter = new Obvifen.MMS.Entities.Common.CustomParameter()
									{
										parameterCategory = _1fsparameter.ParameterCategory,
										parameterDescription = _1fsparameter.ParameterDescription,
										parameterGroup = _1fsparameter.ParameterGroup,
										parameterMiscValue1 = _1fsparameter.ParameterMiscValue1,
										parameterMiscValue2 = _1fsparameter.ParameterMiscValue2,
										parameterMiscValue3 = _1fsparameter.ParameterMiscValue3,
										parameterStatus = _1fsparameter.ParameterStatus,
										parameterType = _1fsparameter.ParameterType
									};
									((Obvifen.MMS.Entities.Common.NameValueParameter)pricingParameter).parameterName = _1fsparameter.ParameterName;
									((Obvifen.MMS.Entities.Common.NameValueParameter)pricingParameter).parameterValue = _1fsparameter.ParameterValue;
									orderLinePricing.pricingParameters.Add(pricingParameter);
								}
							}
							response.shipToGroups[0].orderLinePricings.Add(orderLinePricing);
						}
					}

				}
				// Runs on success and on failure, and overwrites response.status with a new
				// ServiceStatus.
				PopulateServiceStatusResponse(response, _1fsresponse);

				#endregion Populate Response and return

				return response;
			}
			catch { throw; }
			finally
			{
				// Clearing these locals changes nothing the caller holds; the returned response
				// stays intact.
				request = null;
				_1fsresponse = null;
			}
		}

		/// <summary>
		/// Stores the reply in the shared _1FSOrderLinePricingResponse field and returns it. When
		/// the call fails, it returns the empty response created at the start instead and records
		/// the failure on GetOrderLinePricingResponseHelper.
		/// </summary>
		private OrderLinePricingResponse InvokeOneFSServiceForGetOrderLinePricing(OrderLinePricingRequest _1FSrequest)
		{
			OE1FSWebServiceClient oneFSWebServiceClient = null;
			try
			{
				// Created first so that a failed call returns a non-null, empty response whose
				// Success and error fields are left unset.
				_1FSOrderLinePricingResponse = new OrderLinePricingResponse();

				// Create a new provider event
				InitializeProviderEvent(marsEvent, "getOrderLinePricing", "1FS");

				// "OE1FSWebService" names the client endpoint configuration to use.
				oneFSWebServiceClient = new OE1FSWebServiceClient("OE1FSWebService");
				EventServiceHelper.MakeLogEntry("Sending OrderLinePricingRequest to 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, _1FSrequest, Severity.Information);
				providerEvent.StartDateTime = DateTime.Now;
				_1FSOrderLinePricingResponse = oneFSWebServiceClient.getOrderLinePricing(_1FSrequest);
				UpdateProviderEvent(Mode.CompletedSuccess);
				EventServiceHelper.MakeLogEntry("Received OrderLinePricingResponse from 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, _1FSOrderLinePricingResponse, Severity.Information);
			}
			catch (System.ServiceModel.FaultException<WebServiceException> fWSEx)
			{
				UpdateProviderEvent(Mode.ClosedNotSuccessful);
				String detailedExceptionMessage;
				GetOrderLinePricingResponseHelper.AppendError(GetMarsStatusFromWebServiceException(fWSEx.Detail, out detailedExceptionMessage));
				EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedExceptionMessage, Severity.Alert);
			}
			catch (System.ServiceModel.FaultException faultException)
			{
				UpdateProviderEvent(Mode.ClosedNotSuccessful);

				WebServiceException wSFaultException;
				Exception detailedException;
				// An untyped fault may still carry a WebServiceException in its detail XML. If
				// that detail cannot be rebuilt, the fault falls back to a generic subsystem
				// error.
				if (TryBuildWebServiceExceptionObjectFromFaultException(faultException, out wSFaultException, out detailedException))
				{
					String detailedExceptionMessage;
					GetOrderLinePricingResponseHelper.AppendError(GetMarsStatusFromWebServiceException(wSFaultException, out detailedExceptionMessage));
					EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedExceptionMessage, Severity.Alert);
				}
				else
				{
					GetOrderLinePricingResponseHelper.AppendError(MarsFramework.ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<String, String>());
					EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, faultException, AppDomain.CurrentDomain.FriendlyName, Severity.Alert);
				}

			}
			catch (TimeoutException ex)
			{
				UpdateProviderEvent(Mode.ClosedNotSuccessful);
                GetOrderLinePricingResponseHelper.AppendError(MarsFramework.ErrorFields.TIMEOUT, new Dictionary<String, String>());
				EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Alert);
			}
			catch (Exception ex)
			{
				UpdateProviderEvent(Mode.ClosedNotSuccessful);
                GetOrderLinePricingResponseHelper.AppendError(MarsFramework.ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<String, String>());
				EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Alert);
			}
			finally
			{
				// Runs on every path, including after caught faults, so the client is always
				// closed or aborted.
				ServiceClientHelper.CloseOrAbort(oneFSWebServiceClient);
				oneFSWebServiceClient = null;
				_1FSrequest = null;
			}
			return _1FSOrderLinePricingResponse;
		}

		/// <summary>
		/// Sets the pricing status in priority order: 1FS error records first, then success only
		/// when there is no server error and Success is set, otherwise FAIL.
		/// </summary>
		private void PopulateServiceStatusResponse(Obvifen.MMS.Entities.Order.OrderLinePricingSearchResult response, OrderLinePricingResponse _1FSresponse)
		{
			try
			{
				response.status = new Obvifen.MMS.Entities.Core.ServiceStatus();

				// Only the first error record is mapped and reported, even when 1FS returns
				// several.
				if (_1FSresponse.OrderLinePricingErrorRecords != null && _1FSresponse.OrderLinePricingErrorRecords.Length != 0)
				{
					ErrorCodeMap _1FSMaps;
					var rolledUp1FSErrorCodeFound = false;
					_1FSMaps = new ErrorCodeMap();
					// The map file is read from disk on every call that has error records.
					PopulateErrorCodeObject(_1FSMaps);
					foreach (var _1fsmap in _1FSMaps.ErrCdMappings)
					{
						// Match key is prefix followed by number, so prefix "OE" and number 104
						// look for "OE104". The first mapping containing that key wins.
						if (_1fsmap.OneFSErrorCodes.Any(e => e.Equals(_1FSresponse.OrderLinePricingErrorRecords[0].ErrorPrefix + _1FSresponse.OrderLinePricingErrorRecords[0].ErrorNumber)))
						{
							// A MarsErrorCode that is not a whole number gives status code 0.
							response.status.StatusCode = long.TryParse(_1fsmap.MarsStatusCode, out long statusCode) ? statusCode : 0;
							response.status.StatusMessage = _1fsmap.MarsStatusMessage;
							rolledUp1FSErrorCodeFound = true;
							break;
						}
					}
					if (!rolledUp1FSErrorCodeFound)
					{
						// Pricing errors with no mapping get 102; order errors in the other
						// overload get 103.
						response.status.StatusCode = 102;
						response.status.StatusMessage = "Please re-check the OrderLine Pricing Request. Data Validation failed with 1FS";
					}
					response.status.DetailedMessage = new Collection<string>();
					response.status.DetailedMessage.Add("ErrorNumber:" + _1FSresponse.OrderLinePricingErrorRecords[0].ErrorNumber + "|ErrorDescription:" + _1FSresponse.OrderLinePricingErrorRecords[0].ErrorDescription + "|ErrorText:" + _1FSresponse.OrderLinePricingErrorRecords[0].ErrorText);
				}
				else if (!_1FSresponse.ServerError && _1FSresponse.Success)
				{
					PopulateStatus(response.status, MarsFramework.ErrorFields.SUCCESS, null, true);
				}
				else
				{
					PopulateStatus(response.status, MarsFramework.ErrorFields.FAIL, null, true);
				}
			}
			catch { throw; }
		}

		/// <summary>
		/// Appends the three 1FS order method names without clearing the list, so calling it twice
		/// on the same list duplicates them.
		/// </summary>
		private void PopulateListOfOneFSMethods(List<string> oneFSMethods)
		{
			try
			{
				oneFSMethods.Add("ExternalOrders");
				oneFSMethods.Add("InternationalOrders");
				oneFSMethods.Add("InventoryOrders");
			}
			catch { throw; }
		}

		/// <summary>
		/// Builds the 1FS-to-MARS error map from the XML file named by the 1FSErrCdMapFile app
		/// setting. The file is expected to hold CodeRollUP/ErrorCodeMap entries, each with
		/// RolledUp1FSErrorcodes/Errorcode items, a MarsErrorCode and a MarsStatusMessage.
		/// </summary>
		private void PopulateErrorCodeObject(ErrorCodeMap errorCodeMap)
		{
			Stream streamReader = null;
			string errorMapfilePath = string.Empty;
			try
			{
				// If the setting is missing the path stays empty, so LoadFileToStream throws
				// FileNotFoundException.
				if (System.Configuration.ConfigurationManager.AppSettings["1FSErrCdMapFile"] != null)
				{
					errorMapfilePath = System.Configuration.ConfigurationManager.AppSettings["1FSErrCdMapFile"].ToString();
				}

				errorCodeMap.ErrCdMappings = new List<ErrorCodes>();
				var errCdDoc = new XmlDocument();
				streamReader = LoadFileToStream(errorMapfilePath);
				errCdDoc.Load(streamReader);
				// Element names are matched case-sensitively, as XPath and XmlNode.Name are; other
				// child elements are ignored.
				foreach (XmlNode node in errCdDoc.SelectNodes("CodeRollUP/ErrorCodeMap"))
				{
					ErrorCodes _1FSMaps = new ErrorCodes();
					foreach (XmlNode childNode in node.ChildNodes)
					{
						if (childNode.Name == "RolledUp1FSErrorcodes")
						{
							// OneFSErrorCodes is created only when this element is present. Both
							// lookup loops call Any on it, so every mapping needs this element.
							_1FSMaps.OneFSErrorCodes = new List<string>();
							foreach (XmlNode errorCode in childNode.ChildNodes)
							{
								if (errorCode.Name == "Errorcode")
								{
									_1FSMaps.OneFSErrorCodes.Add(errorCode.InnerText);
								}
							}
						}
						else if (childNode.Name == "MarsErrorCode")
						{
							_1FSMaps.MarsStatusCode = childNode.InnerText;
						}
						else if (childNode.Name == "MarsStatusMessage")
						{
							_1FSMaps.MarsStatusMessage = childNode.InnerText;
						}
					}
					errorCodeMap.ErrCdMappings.Add(_1FSMaps);
				}
			}
			catch { throw; }
		}

		/// <summary>
		/// Throws FileNotFoundException with the path in the message when the file is absent.
		/// Otherwise it returns an open read stream that the caller owns.
		/// </summary>
		private Stream LoadFileToStream(string ConfigFile)
		{
			if (!File.Exists(ConfigFile))
			{
				throw new FileNotFoundException(ConfigFile + " does not exist");
			}
			var reader = File.OpenRead(ConfigFile);
			return reader;
		}

		/// <summary>
		/// Unlike the pricing overload, this one maps every error record. Each match overwrites
		/// StatusCode and StatusMessage, so the last record decides them, while every record adds a
		/// DetailedMessage line.
		/// </summary>
		private void PopulateServiceStatusResponse(ServiceStatus status, Collection<Obvifen.MMS.Entities.Core.ErrorRecord> errorRecords)
		{
			try
			{
				var _1FSMaps = new ErrorCodeMap();
				PopulateErrorCodeObject(_1FSMaps);
				// Replaces any existing detail lines. With an empty errorRecords only this
				// happens, and code and message are left as they were.
				status.DetailedMessage = new Collection<string>();
				foreach (var er in errorRecords)
				{
					var rolledUp1FSErrorCodeFound = false;
					foreach (var _1fsmap in _1FSMaps.ErrCdMappings)
					{
						if (_1fsmap.OneFSErrorCodes.Any(e => e.Equals(er.errorPrefix + er.errorNumber)))
						{
							status.StatusCode = long.TryParse(_1fsmap.MarsStatusCode, out long statusCode) ? statusCode : 0;
							status.StatusMessage = _1fsmap.MarsStatusMessage;
							rolledUp1FSErrorCodeFound = true;
							break;
						}
					}
					if (!rolledUp1FSErrorCodeFound)
					{
						status.StatusCode = 103;
						status.StatusMessage = "Please re-check the Order Request.Data Validation with 1FS";
					}
					status.DetailedMessage.Add("ErrorNumber:" + er.errorNumber + "|ErrorDescription:" + er.errorDescription + "|ErrorText:" + er.errorText);
				}
			}
			catch { throw; }
		}

		/// <summary>
		/// Creates a child event that shares the parent's TransactionID under a new EventID. A null
		/// parentEvent throws at the TransactionID read, and a parent that is not an MMSEvent
		/// leaves ParentEvent null.
		/// </summary>
		private IEvent InitializeEvent(string serviceCode, string clientName, IEvent parentEvent)
		{
			IEvent evt = null;
			try
			{
				evt = new MMSEvent();
				evt.ParentEvent = parentEvent as MMSEvent;
				evt.EventID = Guid.NewGuid();
				evt.TransactionID = parentEvent.TransactionID;
				evt.ServiceID = EventServiceHelper.GetServiceIdFromServiceCode(serviceCode);
				evt.ClientName = clientName;
				evt.StartDateTime = DateTime.Now;
				evt.Mode = Mode.Started;
			}
			catch { throw; }
			return evt;
		}

		/// <summary>
		/// Sets the shared operationName and providerEvent fields that UpdateProviderEvent later
		/// reads. The service code is "providerClass.operationName", for example
		/// "1FS.getOrderLinePricing".
		/// </summary>
		private void InitializeProviderEvent(IEvent parentEvent, string operationName, string providerClass = "1FS")
		{
			this.operationName = operationName;
			try
			{
				// The client name always comes from marsEvent, whichever parentEvent is passed.
				providerEvent = InitializeEvent(providerClass + "." + operationName, marsEvent.ClientName, parentEvent);
				EventServiceHelper.CreateEvent(providerEvent as MMSEvent);
			}
			catch { throw; }
		}

		/// <summary>
		/// Closes the current providerEvent with the given mode and passes it to CreateEvent again.
		/// The status code is copied from whichever stored 1FS response matches operationName.
		/// </summary>
		private void UpdateProviderEvent(Mode mode)
		{
			try
			{
				providerEvent.EndDateTime = DateTime.Now;
				providerEvent.Mode = mode;
				// Each case reads only the first error record, and only when the error array holds
				// one.
				switch (this.operationName)
				{
					case "getOrderStatuses":
						if (_1FSOrderStatusesResponse != null && _1FSOrderStatusesResponse.OrderStatusesErrorRecords != null && _1FSOrderStatusesResponse.OrderStatusesErrorRecords.Length > 0)
						{
							(providerEvent as MMSEvent).StatusCode = _1FSOrderStatusesResponse.OrderStatusesErrorRecords[0].ErrorNumber;
						}
						break;
					case "doSubmitExternalOrders":
					case "doSubmitInternationalOrders":
					case "doSubmitInventoryOrders":
						if (_1FSSubmitOrdersResponse != null && _1FSSubmitOrdersResponse.SubmitOrdersErrorRecords != null && _1FSSubmitOrdersResponse.SubmitOrdersErrorRecords.Length > 0)
						{
							(providerEvent as MMSEvent).StatusCode = _1FSSubmitOrdersResponse.SubmitOrdersErrorRecords[0].ErrorNumber;
						}
						break;
					case "doUpdateExternalOrders":
					case "doUpdateInventoryOrders":
						if (_1FSUpdateOrdersResponse != null && _1FSUpdateOrdersResponse.UpdateOrderErrorRecords != null && _1FSUpdateOrdersResponse.UpdateOrderErrorRecords.Length > 0)
						{
							(providerEvent as MMSEvent).StatusCode = _1FSUpdateOrdersResponse.UpdateOrderErrorRecords[0].ErrorNumber;
						}
						break;
				}
				// Operations not listed in the switch reach here with only the end time and mode
				// changed.
				EventServiceHelper.CreateEvent(providerEvent as MMSEvent);
			}
			catch { throw; }
		}

        /// <summary>
        /// Fills an existing status from an error string of the form "code|detail|message". With
        /// fewer than three segments, only DetailedMessage is made non-null. Detail lines are
        /// appended, not replaced.
        /// </summary>
        private void PopulateStatus(ServiceStatus status, string errorMessage, Dictionary<string, string> parameters, bool populateDetailedMessage)
        {
            int statusCode = 0;

            try
            {
                if (status.DetailedMessage == null)
                {
                    status.DetailedMessage = new Collection<string>();
                }
                var statuses = errorMessage.Split('|');

                if (statuses.Count() > 2)
                {
                    // The code is parsed as an int, so non-numeric or out-of-range text gives 0.
                    status.StatusCode = (int.TryParse(statuses[0], out statusCode))
                    ? statusCode
                    : 0;

                    if (populateDetailedMessage)
                    {
                        var detailedMessage = statuses[1];
                        if (parameters != null)
                        {
                            foreach (var pair in parameters)
                            {
                                detailedMessage = detailedMessage.Replace(String.Format("{{{0}}}", pair.Key), pair.Value);
                            }
                            detailedMessage = detailedMessage.Replace("{", "");
                            detailedMessage = detailedMessage.Replace("}", "");
                        }

                        status.DetailedMessage.Add(detailedMessage);
                    }

                    status.StatusMessage = statuses[2];
                }
            }
            catch { throw; }
        }
        /// <summary>
        /// Returns the leading segment of a pipe-separated error string as a long, or 0 when the
        /// string is blank or that segment is not numeric.
        /// </summary>
        private long GetStatusCodeFromErrorMessage(string errorMessage)
        {
            long statusCode = 0;
            try
            {
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    var statuses = errorMessage.Split('|');

                    if (statuses.Count() != 0)
                    {
                        long.TryParse(statuses[0], out statusCode);
                    }
                }
            }
            catch { throw; }
            return statusCode;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// The finalizer and Dispose() both lead to Dispose(bool). Dispose() also suppresses
        /// finalization, so the finalizer does not run afterwards.
        /// </summary>
        ~OneFSOrderService()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the disposed flag is set, so repeated calls have no further effect. Neither branch
        /// releases anything.
        /// </summary>
        protected virtual void Dispose(bool disposeManagedResources)
        {
            if (!disposed)
            {
                // Track whether or not Dispose has been called.
                disposed = true;

            }
        }
        #endregion

        #region Return Exception With StatusCode From WebServiceProvider
        /// <summary>
        /// Builds a SUBSYTEM_EXCEPTION status with the fault's publicMessage as DisplayMessage and
        /// its exceptionMessage appended after the template detail line. The exceptionMessage is
        /// also returned through the out parameter for logging.
        /// </summary>
        private Obvifen.MMS.Entities.Core.ServiceStatus GetMarsStatusFromWebServiceException(WebServiceException faultException, out string detailedExceptionMessage)
        {
            Obvifen.MMS.Entities.Core.ServiceStatus mmsMarsFaultStatus = null;
            string errorMessageFromFaultException = null;
            detailedExceptionMessage = String.Empty;

            try
            {
                errorMessageFromFaultException = faultException.publicMessage;
                detailedExceptionMessage = faultException.exceptionMessage;
                mmsMarsFaultStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, null, true, errorMessageFromFaultException);
                mmsMarsFaultStatus.DetailedMessage.Add(detailedExceptionMessage);
            }
            catch { throw; }

            return mmsMarsFaultStatus;
        }

        /// <summary>
        /// Rebuilds a WebServiceException from an untyped fault's detail XML. On any failure it
        /// returns false, hands back the exception, and leaves webServiceException null.
        /// </summary>
        private bool TryBuildWebServiceExceptionObjectFromFaultException(System.ServiceModel.FaultException faultException, out WebServiceException webServiceException, out Exception detailedException)
        {
            detailedException = null;
            webServiceException = null;

            try
            {
                string wsFaultDetailString = faultException.CreateMessageFault().GetReaderAtDetailContents().ReadOuterXml();
                var rootXmlDoc = new XmlDocument();
                rootXmlDoc.LoadXml(wsFaultDetailString);

                var wsFaultXmlDocOuter = new XmlDocument();
                // The detail's children are moved under a new root named WebServiceException,
                // because by default XmlSerializer expects the root element to be named after the
                // type.
                var newTopLevelElement = wsFaultXmlDocOuter.CreateElement("WebServiceException");
                wsFaultXmlDocOuter.AppendChild(newTopLevelElement);
                newTopLevelElement.InnerXml = rootXmlDoc.DocumentElement.InnerXml;

                string wsFaultXmlString = wsFaultXmlDocOuter.OuterXml; 

                XmlSerializer wsFaultXmlSerializer = new XmlSerializer(typeof(WebServiceException));
                using (StringReader sReader = new StringReader(wsFaultXmlString))
                {
                    webServiceException = (WebServiceException)wsFaultXmlSerializer.Deserialize(sReader);
                }
            }
            catch (Exception ex)
            {
                detailedException = ex;
                return false;
            }

            // Success
            return true;
        }

        /// <summary>
        /// Does the same parsing as the in-place PopulateStatus, but into a new status with an
        /// empty DetailedMessage. Fewer than three segments yield a status with no code, message or
        /// detail set.
        /// </summary>
        private Obvifen.MMS.Entities.Core.ServiceStatus PopulateStatus(string errorMessage, Dictionary<string, string> parameters, bool populateDetailedMessage)
        {
            int statusCode = 0;
            string detailedMessage;
            Obvifen.MMS.Entities.Core.ServiceStatus serviceStatus = null;

            try
            {
                serviceStatus = new Obvifen.MMS.Entities.Core.ServiceStatus();
                serviceStatus.DetailedMessage = new Collection<string>();

                var serviceexceptionStatuses = errorMessage.Split('|');

                if (serviceexceptionStatuses.Count() > 2)
                {

                    serviceStatus.StatusCode = (int.TryParse(serviceexceptionStatuses[0], out statusCode))
                    ? statusCode
                    : 0;

                    if (populateDetailedMessage)
                    {
                        detailedMessage = serviceexceptionStatuses[1];
                        if (parameters != null)
                        {
                            foreach (var pair in parameters)
                            {
                                detailedMessage = detailedMessage.Replace(String.Format("{{{0}}}", pair.Key), pair.Value);
                            }
                            detailedMessage = detailedMessage.Replace("{", "");
                            detailedMessage = detailedMessage.Replace("}", "");
                        }

                        serviceStatus.DetailedMessage.Add(detailedMessage);
                    }

                    serviceStatus.StatusMessage = serviceexceptionStatuses[2];
                }
            }
            catch { throw; }

            return serviceStatus;
        }

        /// <summary>
        /// Wraps the three-argument overload and only adds DisplayMessage, which is set even when
        /// the error string did not parse.
        /// </summary>
        private Obvifen.MMS.Entities.Core.ServiceStatus PopulateStatus(string errorMessage, Dictionary<string, string> parameters, bool populateDetailedMessage, string displayMessage)
        {
            Obvifen.MMS.Entities.Core.ServiceStatus serviceStatus = null;

            try
            {
                serviceStatus = PopulateStatus(errorMessage, parameters, populateDetailedMessage);
                serviceStatus.DisplayMessage = displayMessage;
            }
            catch { throw; }

            return serviceStatus;
        }
        #endregion
    }
}
