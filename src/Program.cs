/*
 * Counts from 1 up to a limit on the console, 5 by default or taken from a single command-line
 * argument, then prints four fixed text lines; two other methods print a 1-to-5 count and list
 * each argument with its index.
 */
using System;

namespace myConsole
{
    class Program
    {
        private static void Main1(string[] args)
        {
            int n = 1;
            while (n <= 5)
            {
                Console.WriteLine("{0}", n);
                n = (n + 1);
            }
        }

      static void Main2(string[] args)
        {
            if (args == null)
            {
                Console.WriteLine("args is null");
            }
            else
            {
                Console.Write("args length is ");
                Console.WriteLine(args.Length);
                for (int i = 0; i < args.Length; i++)
                {
                    String currParam = args[i];
                    Console.Write("args index ");
                    Console.Write(i);
                    Console.Write(" is [");
                    Console.Write(currParam);
                    Console.WriteLine("]");
                }
            }
        }

        static void Main(string[] args)
        {
            int endint = 5;
            // With no arguments, or with two or more, the default of 5 stands.
            if (args.Length == 1)
            {
                // TryParse sets endint to 0 when the text isn't a whole number, such as "abc", so
                // the loop then prints nothing.
                Int32.TryParse(args[0], out endint);
            }
            for (int n = 1; n <= endint; n++)
            {
                Console.WriteLine("{0}", n);
            }
            // These lines print the same way whatever the count was.
            Console.WriteLine("<- crc: 5993");
            Console.WriteLine("<- cou: 0x0000cd 205");
            Console.WriteLine("");

            Console.WriteLine("-> crc: 0x5993");
            Console.WriteLine("-> cou: 0x01F2E4");
        }
    }
}
