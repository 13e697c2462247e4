using System;

namespace MagicPCApp
{
    class MagicPCUI
    {
        MagicPCclass magic = new MagicPCclass();

        /// <summary>
        /// Reads questions until the user types exactly "quit" or input ends; the comparison is
        /// case-sensitive and ignores no surrounding spaces.
        /// </summary>
        public string GetUserQuestion()
        {
            Console.Clear();
            // Resets the colour that the previous answer left as magenta.
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Please Type your question.. Press ENTER after your response to ask another..\n");
     
            string userQuestion = Console.ReadLine();

            // Each non-quit question recurses into this method, so the stack grows by one frame
            // per question asked; the first "quit" or end of input returns back through every frame.
            while (userQuestion != "quit" && userQuestion != null)
            {
                RespondToQuestion();
                userQuestion = GetUserQuestion();
            } 

            return userQuestion;
        }

        public void MainMethod()
        {
            UserInstructions();
            GetUserQuestion();
        }

        /// <summary>
        /// Shows an answer, waits for ENTER so it stays visible, then clears it.
        /// </summary>
        public void RespondToQuestion()
        {
            magic.GetUserAnswer();
            Console.ReadLine();
            Console.Clear();
        }

        /// <summary>
        /// Blocks on ENTER before the first question so the welcome text is read before the screen
        /// is cleared.
        /// </summary>
        public void UserInstructions()
        {
            Console.ForegroundColor = ConsoleColor.DarkMagenta;
            Console.WriteLine("\n\n*******************************************************************************************\n" +
                              "*******************************************************************************************\n\n" +
                              "\tWelcome! Welcome! Come closer! Let me take a look at you!\n\n" +
                              "\tI am Zoltar, your personal magic 8 ball! Ask me a question and I shall answer!\n" +
                              "\tHowever, it must be a yes or no question! So keep this in mind!\n\n" +
                              "\tOr you may just type 'quit' to close the app! Enjoy~!\n\n" +
                              "*******************************************************************************************\n" +
                              "*******************************************************************************************\n");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("\n\nPlease Press ENTER to continue..");
            Console.ReadLine();
        }
    }
}
