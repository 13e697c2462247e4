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
            Info info = new Info();
            MagicPCUI UI = new MagicPCUI();

            // Call UI and Classes for output
            info.DisplayInfo("Magic PC Assignment");

            UI.MainMethod();
        }
    }
}
