/*
 * Starts a low-priority worker thread that prints the shared collection, then every ten seconds
 * changes the values of a randomly chosen item and prints it again, looping forever.
 */
using System;
using System.Linq;
using System.Threading;

namespace BindingListDemoConsole
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Starting...");

            Thread changeValuesThread = new Thread(ChangeCollectionValues);
            changeValuesThread.Name = "Change collection values";
            changeValuesThread.Priority = ThreadPriority.Lowest;
            // Main returns at once; the process stays alive because a new Thread is a foreground
            // thread by default.
            changeValuesThread.Start();
        }

        static void ChangeCollectionValues()
        {
            Console.WriteLine("Kicking off process");
            CollectionManager.Instance.PrintCollection();
            while(true)
            {
                Thread.Sleep(10000); //10 seconds
                Console.WriteLine();
                Random rnd = new Random();
                // The upper bound is exclusive, so only index 0 or 1 is picked.
                int itemToChange = rnd.Next(0, 2);
                
                Console.WriteLine("Changing Collection Member: " + itemToChange);
                CollectionManager.Instance.GetList().ElementAt(itemToChange).ChangeValues();

                CollectionManager.Instance.PrintCollection();
            }

        }
    }

    
}
