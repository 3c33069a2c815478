using System;

using ClientInterface;

namespace ClientInterface.Generated
{
    /// <summary>
    /// Specifies the item stock in a merchants inventory.
    /// </summary>
    public class MerchantStockData : BaseMessage
    {
        /// <summary>
        /// The amount of items in stock.
        /// </summary>
        public Int32Field StockAmount { get; private set; }
        /// <summary>
        /// The initial amount of items in stock.
        /// </summary>
        public Int32Field StockLimit { get; private set; }

        /// <summary>
        /// Allocates a new instance of MerchantStockData
        /// </summary>
        public MerchantStockData()
        {
            // StockAmount is what is left and StockLimit the starting amount; e.g. a limit of 5
            // after 2 purchases leaves 3. Neither is checked here.
            RegisterField(StockAmount = new Int32Field("stock_amount", fieldId: 1));
            RegisterField(StockLimit = new Int32Field("stock_limit", fieldId: 2));
        }

        /// <summary>
        /// Allocates a new instance of MerchantStockData
        /// </summary>
        public MerchantStockData(int stockAmount, int stockLimit)
            : this()
        {
            // No check keeps StockAmount within 0 to StockLimit.
            StockAmount.Value = stockAmount;
            StockLimit.Value = stockLimit;
        }

        /// <summary>
        /// Deep copy, using binary serialization.
        /// </summary>
        public MerchantStockData Clone()
        {
            // Copy goes through serialization, giving an independent object.
            return (MerchantStockData)InternalClone();
        }

        /// <summary>
        /// Convert to Dto representation.
        /// </summary>
        public MerchantStockDataDto ToDto()
        {
            return new MerchantStockDataDto
            {
                StockAmount = this.StockAmount.Value,
                StockLimit = this.StockLimit.Value
            };
        }

        /// <summary>
        /// Convert state array to Dto representation.
        /// </summary>
        public static MerchantStockDataDto DtoFromByteArray(byte[] state)
        {
            // Bytes must have been written with these two field numbers.
            var ms = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(ms, false);
            var message = new MerchantStockData();
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
}
