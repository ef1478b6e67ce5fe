namespace ELLETEC
{
    /// <summary>
    /// Pojedynczy wychodni portu AC, używana do przechowywania stanu outputa
    /// </summary>
    public class Output
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public Output()
        {
            // A default output is named "A", absent, rated at 230, and not dimmable with DimIndex
            // 0. The second constructor sets the same fields, with DimIndex optional.
            Name = "A";
            Present = false;
            Voltage = 230;
            Dimmable = false;
            DimIndex = 0;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public Output(string newName, bool newPresent, int newVoltage, bool newDimmable, int newDimIndex = 0)
        {
            Name = newName;
            Present = newPresent;
            Voltage = newVoltage;
            Dimmable = newDimmable;
            DimIndex = newDimIndex;
        }

        public string Name;
        public bool Present;
        public int Voltage;
        public bool Dimmable;
        public int DimIndex;
    }
}
