// Stand-in for the partner's 1FS web services: the orders it has taken, kept in memory for as
// long as the host runs (nothing is written to disk). Not the partner's order system. The order
// operations of both stand-in services (UniversalOrderStandIn, WebServiceStandIn.Orders) share one
// OrderBook through the StandInStore; every access to it takes its lock.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace OE1FSServer
{
    /// <summary>
    /// The error numbers of the stand-in's order operations. Each is sent with the prefix "ORD",
    /// so the error-code map sees the code "ORD" + number (for example "ORD300").
    /// </summary>
    public static class OrderErrors
    {
        public const string Prefix = "ORD";

        /// <summary>No stored order has the order number or client order number given.</summary>
        public const string OrderNotFound = "300";
        /// <summary>The order has no line with the line number, client line number or item given.</summary>
        public const string LineNotFound = "301";
        /// <summary>The catalog has no such item (of that source code).</summary>
        public const string ItemNotFound = "302";
        /// <summary>More of an item is ordered than the catalog holds.</summary>
        public const string QuantityNotAvailable = "303";
        /// <summary>A quantity or amount is missing, not a whole number, not positive, or not a number.</summary>
        public const string InvalidValue = "304";
        /// <summary>An order with this client order number exists and uniqueness was asked for.</summary>
        public const string DuplicateClientOrderNumber = "305";
        /// <summary>Nothing of the order or line is left to cancel or ship.</summary>
        public const string NothingLeft = "306";
        /// <summary>The order action, line action or fraud recommendation is not one the stand-in knows.</summary>
        public const string UnknownAction = "307";
        /// <summary>The request carries no order entries, lines, orders or items.</summary>
        public const string NothingRequested = "308";
        /// <summary>The request names no order: no order number, client order number or participant.</summary>
        public const string OrderNotIdentified = "309";
    }

    /// <summary>One error of an order operation, before it is written as a contract's ErrorRecord.</summary>
    public sealed class OrderError
    {
        public OrderError(string number, string description, string text, string objectIdentifier = null, int? objectIndex = null)
        {
            Number = number;
            Description = description;
            Text = text;
            ObjectIdentifier = objectIdentifier;
            ObjectIndex = objectIndex;
        }

        public string Number { get; }
        public string Description { get; }
        public string Text { get; }
        public string ObjectIdentifier { get; }
        public int? ObjectIndex { get; }

        public static OrderError OrderNotFound(string obvifenOrderNumber, string clientOrderNumber, int? index = null)
        {
            string named = !string.IsNullOrEmpty(obvifenOrderNumber) ? "order number " + obvifenOrderNumber : "client order number " + clientOrderNumber;
            return new OrderError(OrderErrors.OrderNotFound, "Order not found", "No order has " + named + ".",
                !string.IsNullOrEmpty(obvifenOrderNumber) ? obvifenOrderNumber : clientOrderNumber, index);
        }

        public static OrderError ItemNotFound(string itemNumber, string sourceCode, int? index)
        {
            return new OrderError(OrderErrors.ItemNotFound, "Item not found",
                "Item " + itemNumber + (string.IsNullOrEmpty(sourceCode) ? string.Empty : " of source code " + sourceCode) + " is not in the catalog.", itemNumber, index);
        }
    }

    /// <summary>A billable component as sent (per unit on a line, per order on an entry).</summary>
    public sealed class PriceComponent
    {
        public string Type { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string ValueType { get; set; }
        public decimal Amount { get; set; }

        /// <summary>SHIPPING when the type names shipping, TAX when it names tax, else OTHER.</summary>
        public string Kind
        {
            get
            {
                string type = (Type ?? string.Empty).ToUpperInvariant();
                return type.Contains("SHIP") ? "SHIPPING" : type.Contains("TAX") ? "TAX" : "OTHER";
            }
        }

        /// <summary>The component, or null when its value is not a number (invariant culture).</summary>
        public static PriceComponent Parse(string type, string name, string value, string valueType)
        {
            if (!decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal amount))
            {
                return null;
            }
            return new PriceComponent { Type = type, Name = name, Value = value, ValueType = valueType, Amount = amount };
        }
    }

    /// <summary>The recipient of a ship-to group (or the participant when none was sent).</summary>
    public sealed class ShipToPerson
    {
        public string FirstName { get; set; }
        public string MiddleInitial { get; set; }
        public string LastName { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNumberDay { get; set; }
        public string PhoneNumberNight { get; set; }
        public string PhoneNumberFax { get; set; }

        /// <summary>Never empty: the status answers always carry at least one address.</summary>
        public List<AddressData> Addresses { get; set; } = new List<AddressData>();
    }

    public sealed class Shipment
    {
        public int Quantity { get; set; }
        public string ShipDate { get; set; }
        public string ShipMethod { get; set; }
        public string TrackingNumber { get; set; }
    }

    public sealed class StoredLine
    {
        /// <summary>1, 2, ... in the order the lines were sent, across the order's ship-to groups.</summary>
        public int LineNumber { get; set; }
        public string ClientLineNumber { get; set; }
        public string SourceCode { get; set; }
        public string CatalogItemNumber { get; set; }
        public string InventoryItemNumber { get; set; }
        public string Description { get; set; }
        public string ShipMethod { get; set; }
        public bool Inventory { get; set; }
        public int Quantity { get; set; }
        public int CanceledQuantity { get; set; }
        public int ShippedQuantity { get; set; }

        /// <summary>The catalog price of one unit.</summary>
        public decimal UnitPriceItem { get; set; }
        public List<PriceComponent> Components { get; set; } = new List<PriceComponent>();
        public List<KeyValuePair<string, string>> Customizations { get; set; } = new List<KeyValuePair<string, string>>();
        public List<Shipment> Shipments { get; set; } = new List<Shipment>();

        public decimal UnitPriceShipping => Components.Where(c => c.Kind == "SHIPPING").Sum(c => c.Amount);
        public decimal UnitPriceTax => Components.Where(c => c.Kind == "TAX").Sum(c => c.Amount);
        public decimal UnitPriceOther => Components.Where(c => c.Kind == "OTHER").Sum(c => c.Amount);
        public decimal UnitPriceTotal => UnitPriceItem + UnitPriceShipping + UnitPriceTax + UnitPriceOther;

        /// <summary>Ordered less cancelled.</summary>
        public int EffectiveQuantity => Quantity - CanceledQuantity;

        /// <summary>Neither cancelled nor shipped: what a cancel or ship can still act on.</summary>
        public int OpenQuantity => EffectiveQuantity - ShippedQuantity;

        /// <summary>Unit total times the quantity still ordered (0 once the line is cancelled).</summary>
        public decimal LinePriceTotal => UnitPriceTotal * EffectiveQuantity;

        public string Status => EffectiveQuantity == 0 ? "CANCELLED" : OpenQuantity == 0 ? "SHIPPED" : "OPEN";
    }

    public sealed class StoredShipToGroup
    {
        public ShipToPerson ShipTo { get; set; }
        public List<StoredLine> Lines { get; set; } = new List<StoredLine>();
    }

    public sealed class StoredOrder
    {
        /// <summary>Assigned by <see cref="OrderBook.Add"/>.</summary>
        public string ObvifenOrderNumber { get; internal set; }
        public string ClientOrderNumber { get; set; }
        public string ExternalMerchantOrderNumber { get; set; }
        /// <summary>EXTERNAL, INTERNATIONAL or INVENTORY: the submit operation that took it.</summary>
        public string OrderType { get; set; }
        public DateTime EnteredAt { get; set; }
        public string ClientReference1 { get; set; }
        public string ClientReference2 { get; set; }

        public string AccountId { get; set; }
        public string ParticipantId { get; set; }
        public string ExternalAccountId { get; set; }
        public string SubClient { get; set; }
        public string Product { get; set; }
        public string ParticipantConfigurationToken { get; set; }
        public string UniqueParticipantToken { get; set; }

        public List<StoredShipToGroup> ShipToGroups { get; set; } = new List<StoredShipToGroup>();
        public List<KeyValuePair<string, string>> Customizations { get; set; } = new List<KeyValuePair<string, string>>();
        /// <summary>The entry's order billable components: fees on the order as a whole.</summary>
        public List<PriceComponent> Components { get; set; } = new List<PriceComponent>();

        /// <summary>The last fraud recommendation applied (doUpdatePendingFraudOrder), as sent.</summary>
        public string FraudRecommendation { get; set; }
        /// <summary>Set by a REVIEW/HOLD recommendation, cleared by ACCEPT/APPROVE.</summary>
        public bool FraudHold { get; set; }

        public IEnumerable<StoredLine> Lines => ShipToGroups.SelectMany(g => g.Lines);

        public bool IsCancelled => Lines.All(l => l.EffectiveQuantity == 0);

        public bool IsCancellable => Lines.Any(l => l.OpenQuantity > 0);

        /// <summary>The order fees; none once the order is cancelled.</summary>
        public decimal AdditionalFeesPrice => IsCancelled ? 0m : Components.Sum(c => c.Amount);

        public decimal PriceTotal => Lines.Sum(l => l.LinePriceTotal) + AdditionalFeesPrice;

        public string Status => IsCancelled ? "CANCELLED" : FraudHold ? "FRAUD_REVIEW" : Lines.All(l => l.OpenQuantity == 0) ? "SHIPPED" : "OPEN";

        public string EnteredDate => EnteredAt.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);

        public string EnteredTime => EnteredAt.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
    }

    /// <summary>One line action of an order update, as sent.</summary>
    public sealed class LineChange
    {
        public string ObvifenOrderLineNumber { get; set; }
        public string ClientOrderLineNumber { get; set; }
        public string CatalogItemNumber { get; set; }
        public string Action { get; set; }
        /// <summary>Blank for all that is left open on the line.</summary>
        public string ActionQuantity { get; set; }
        public string ShipDate { get; set; }
        public string ShipMethod { get; set; }
        public string TrackingNumber { get; set; }
    }

    /// <summary>
    /// The orders taken since the host started. Order numbers are 8 digits, counting up from
    /// 10000001 in each host. All members take the lock; <see cref="Locked{T}"/> runs a longer
    /// piece of work (look up, change, answer) under the same lock.
    /// </summary>
    public sealed class OrderBook
    {
        public const long FirstOrderNumber = 10000001;

        private readonly object sync = new object();
        private readonly List<StoredOrder> orders = new List<StoredOrder>();
        private long nextNumber = FirstOrderNumber;

        public T Locked<T>(Func<T> work)
        {
            lock (sync)
            {
                return work();
            }
        }

        public int Count
        {
            get
            {
                lock (sync)
                {
                    return orders.Count;
                }
            }
        }

        /// <summary>Gives the order the next order number and keeps it.</summary>
        public StoredOrder Add(StoredOrder order)
        {
            lock (sync)
            {
                order.ObvifenOrderNumber = (nextNumber++).ToString(CultureInfo.InvariantCulture);
                orders.Add(order);
                return order;
            }
        }

        /// <summary>
        /// The orders a request names: by order number when one is given, else by client order
        /// number, else every order of the participant. A participant id, sub-client or product
        /// given must agree with the order's own where the order has one. Oldest first.
        /// </summary>
        public List<StoredOrder> Find(string obvifenOrderNumber, string clientOrderNumber, string participantId, string subClient = null, string product = null)
        {
            lock (sync)
            {
                IEnumerable<StoredOrder> found;
                if (!string.IsNullOrEmpty(obvifenOrderNumber))
                {
                    found = orders.Where(o => string.Equals(o.ObvifenOrderNumber, obvifenOrderNumber.Trim(), StringComparison.Ordinal));
                }
                else if (!string.IsNullOrEmpty(clientOrderNumber))
                {
                    found = orders.Where(o => string.Equals(o.ClientOrderNumber, clientOrderNumber, StringComparison.Ordinal));
                }
                else if (!string.IsNullOrEmpty(participantId))
                {
                    found = orders.Where(o => string.Equals(o.ParticipantId, participantId, StringComparison.Ordinal));
                }
                else
                {
                    return new List<StoredOrder>();
                }
                return found.Where(o => Agrees(participantId, o.ParticipantId) && Agrees(subClient, o.SubClient) && Agrees(product, o.Product)).ToList();
            }
        }

        /// <summary>The one order an update names (the latest when a client order number repeats), or null.</summary>
        public StoredOrder FindOne(string obvifenOrderNumber, string clientOrderNumber, string participantId, string subClient = null, string product = null)
        {
            return Find(obvifenOrderNumber, clientOrderNumber, participantId, subClient, product).LastOrDefault();
        }

        /// <summary>
        /// Applies an order update: action CANCEL cancels what is left open on every line;
        /// ORDERLINE applies the line changes (line action CANCEL or SHIP, each for ActionQuantity
        /// units or, when blank, all that is left open). Every change is checked before any is
        /// applied, so a failing update changes nothing. Answers the first error, or null.
        /// </summary>
        public OrderError Apply(StoredOrder order, string orderAction, IList<LineChange> changes)
        {
            lock (sync)
            {
                string action = (orderAction ?? string.Empty).Trim().ToUpperInvariant();
                if (action == "CANCEL")
                {
                    if (!order.IsCancellable)
                    {
                        return new OrderError(OrderErrors.NothingLeft, "Nothing left to cancel", "Order " + order.ObvifenOrderNumber + " has nothing left open to cancel (status " + order.Status + ").", order.ObvifenOrderNumber);
                    }
                    foreach (StoredLine line in order.Lines)
                    {
                        line.CanceledQuantity += line.OpenQuantity;
                    }
                    return null;
                }
                if (action != "ORDERLINE")
                {
                    return new OrderError(OrderErrors.UnknownAction, "Unknown order action", "The stand-in knows the order actions CANCEL and ORDERLINE, not '" + orderAction + "'.", order.ObvifenOrderNumber);
                }
                if (changes == null || changes.Count == 0)
                {
                    return new OrderError(OrderErrors.NothingRequested, "No line updates", "An ORDERLINE update of order " + order.ObvifenOrderNumber + " carries no OrderLineUpdates.", order.ObvifenOrderNumber);
                }

                // Check every change against what is left on its line, counting earlier changes
                // of the same update, before applying any of them.
                var planned = new List<KeyValuePair<StoredLine, int>>();
                var taken = new Dictionary<StoredLine, int>();
                for (int index = 0; index < changes.Count; index++)
                {
                    LineChange change = changes[index] ?? new LineChange();
                    StoredLine line = FindLine(order, change);
                    if (line == null)
                    {
                        string named = FirstNonEmpty(change.ObvifenOrderLineNumber, change.ClientOrderLineNumber, change.CatalogItemNumber);
                        return new OrderError(OrderErrors.LineNotFound, "Order line not found", "Order " + order.ObvifenOrderNumber + " has no line " + (named ?? "(none named)") + ".", named, index);
                    }
                    string lineAction = (change.Action ?? string.Empty).Trim().ToUpperInvariant();
                    if (lineAction != "CANCEL" && lineAction != "SHIP")
                    {
                        return new OrderError(OrderErrors.UnknownAction, "Unknown order line action", "The stand-in knows the line actions CANCEL and SHIP, not '" + change.Action + "'.", line.LineNumber.ToString(CultureInfo.InvariantCulture), index);
                    }
                    taken.TryGetValue(line, out int already);
                    int left = line.OpenQuantity - already;
                    int quantity = left;
                    if (!string.IsNullOrWhiteSpace(change.ActionQuantity)
                        && (!int.TryParse(change.ActionQuantity.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out quantity) || quantity <= 0))
                    {
                        return new OrderError(OrderErrors.InvalidValue, "Invalid action quantity", "The action quantity '" + change.ActionQuantity + "' is not a positive whole number.", line.LineNumber.ToString(CultureInfo.InvariantCulture), index);
                    }
                    if (left <= 0 || quantity > left)
                    {
                        return new OrderError(OrderErrors.NothingLeft, "Nothing left on the line", "Line " + line.LineNumber + " of order " + order.ObvifenOrderNumber + " has " + Math.Max(left, 0) + " left open, not " + quantity + " to " + lineAction.ToLowerInvariant() + ".", line.LineNumber.ToString(CultureInfo.InvariantCulture), index);
                    }
                    taken[line] = already + quantity;
                    planned.Add(new KeyValuePair<StoredLine, int>(line, lineAction == "CANCEL" ? quantity : -quantity));
                }

                for (int index = 0; index < planned.Count; index++)
                {
                    StoredLine line = planned[index].Key;
                    int quantity = planned[index].Value;
                    if (quantity > 0)
                    {
                        line.CanceledQuantity += quantity;
                    }
                    else
                    {
                        LineChange change = changes[index];
                        line.ShippedQuantity -= quantity;
                        line.Shipments.Add(new Shipment { Quantity = -quantity, ShipDate = change.ShipDate, ShipMethod = FirstNonEmpty(change.ShipMethod, line.ShipMethod), TrackingNumber = change.TrackingNumber });
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Applies a fraud-check recommendation: ACCEPT/APPROVE releases the order, REVIEW/HOLD
        /// holds it (status FRAUD_REVIEW), REJECT/DECLINE/DENY cancels what is left open. Answers
        /// an error, or null.
        /// </summary>
        public OrderError ApplyRecommendation(StoredOrder order, string recommendationCode)
        {
            lock (sync)
            {
                string code = (recommendationCode ?? string.Empty).Trim().ToUpperInvariant();
                bool release = code == "ACCEPT" || code == "APPROVE";
                bool hold = code == "REVIEW" || code == "HOLD";
                bool reject = code == "REJECT" || code == "DECLINE" || code == "DENY";
                if (!release && !hold && !reject)
                {
                    return new OrderError(OrderErrors.UnknownAction, "Unknown recommendation", "The stand-in knows the recommendations ACCEPT, APPROVE, REVIEW, HOLD, REJECT, DECLINE and DENY, not '" + recommendationCode + "'.", order.ObvifenOrderNumber);
                }
                if (order.IsCancelled)
                {
                    return new OrderError(OrderErrors.NothingLeft, "Order cancelled", "Order " + order.ObvifenOrderNumber + " is cancelled.", order.ObvifenOrderNumber);
                }
                if (reject)
                {
                    foreach (StoredLine line in order.Lines)
                    {
                        line.CanceledQuantity += line.OpenQuantity;
                    }
                }
                order.FraudHold = hold;
                order.FraudRecommendation = recommendationCode.Trim();
                return null;
            }
        }

        private static StoredLine FindLine(StoredOrder order, LineChange change)
        {
            if (!string.IsNullOrEmpty(change.ObvifenOrderLineNumber))
            {
                return int.TryParse(change.ObvifenOrderLineNumber.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int number)
                    ? order.Lines.FirstOrDefault(l => l.LineNumber == number)
                    : null;
            }
            if (!string.IsNullOrEmpty(change.ClientOrderLineNumber))
            {
                return order.Lines.FirstOrDefault(l => string.Equals(l.ClientLineNumber, change.ClientOrderLineNumber, StringComparison.Ordinal));
            }
            if (!string.IsNullOrEmpty(change.CatalogItemNumber))
            {
                return order.Lines.FirstOrDefault(l => string.Equals(l.CatalogItemNumber, change.CatalogItemNumber, StringComparison.OrdinalIgnoreCase));
            }
            return null;
        }

        private static bool Agrees(string asked, string held)
        {
            return string.IsNullOrEmpty(asked) || string.IsNullOrEmpty(held) || string.Equals(asked, held, StringComparison.Ordinal);
        }

        public static string FirstNonEmpty(params string[] values)
        {
            return values.FirstOrDefault(v => !string.IsNullOrEmpty(v));
        }
    }
}
