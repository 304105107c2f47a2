namespace TivoliTool
{
    /// <summary>
    /// One line of Locations.txt, DisplayName|Value|Relay, as an item of the Location dropdown.
    /// </summary>
    public class LocationItem
    {
        public LocationItem(string displayName, string value, string relay)
        {
            this.DisplayName = displayName;
            this.Value = value;
            this.Relay = relay;
        }

        public string DisplayName { get; private set; }

        public string Value { get; private set; }

        public string Relay { get; private set; }

        /// <summary>
        /// A sorted combo box orders its items by this text, so it is the name the dropdown shows.
        /// </summary>
        public override string ToString()
        {
            return this.DisplayName;
        }
    }
}
