namespace MagicPCApp
{
    class Program
    {
        /// <summary>
        /// The header prints first because MainMethod only returns after the user types "quit".
        /// </summary>
        static void Main(string[] args)
        {
            //Create UI and MagicPC classes
            Info Distinct_Info = new Info();
            MagicPCUI UI = new MagicPCUI();

            // Call UI and Classes for output
            Distinct_Info.DisplayInfo("Magic PC Assignment");

            UI.MainMethod();
        }
    }
}
