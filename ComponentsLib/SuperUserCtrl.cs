using System.Windows.Forms;
using TypesLib;

namespace ComponentsLib
{
    /// <summary>
    /// Base of every control that takes part in the data exchange of a screen. The exchange hands
    /// it its providers once, then reads its values with GetValues and gives it records with SetValues.
    /// </summary>
    public class SuperUserCtrl : UserControl
    {
        protected GlobalDbDataAccess dbaCallback;
        protected CallCallback multicastCallback;
        protected StoreValueInConfigDB storeValueInConfigDB;
        protected GetValueFromConfigDB getValueFromConfigDB;

        /// <summary>
        /// Position in the designer's grid of controls.
        /// </summary>
        public int X { get; set; }
        public int Y { get; set; }

        /// <summary>
        /// The packet field that the control shows and edits.
        /// </summary>
        public string ConnectionWithField { get; set; }
        public string Description { get; set; }
        public bool ExcludeWhenSending { get; set; }
        public bool InDesignMode { get; set; }

        /// <summary>
        /// A master lists its packet's rows and fills the screen's other controls from the picked one.
        /// </summary>
        public bool IsMasterDataSource { get; set; }

        /// <summary>
        /// The control's packet; empty means the screen's packet.
        /// </summary>
        public string PacketsForDataExchange { get; set; }
        public object PropertiesObject { get; set; }

        public virtual void SetGlobalProviders(GlobalDbDataAccess dbaCallback, CallCallback multicastCallback, StoreValueInConfigDB storeValueInConfigDB, GetValueFromConfigDB getValueFromConfigDB)
        {
            this.dbaCallback = dbaCallback;
            this.multicastCallback = multicastCallback;
            this.storeValueInConfigDB = storeValueInConfigDB;
            this.getValueFromConfigDB = getValueFromConfigDB;
        }

        /// <summary>
        /// One record per call until null; firstRead starts again at the first.
        /// </summary>
        public virtual DataCollection GetValues(DataExchangeType exchangeType, bool firstRead)
        {
            return null;
        }

        /// <summary>
        /// Called once per record, firstWrite on the first; a record without the control's field is left alone.
        /// </summary>
        public virtual bool SetValues(DataCollection values, DataExchangeType dataExchangeType, bool firstWrite)
        {
            return true;
        }
    }
}
