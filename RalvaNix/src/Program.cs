/*
 * Performs one scale action from the command line: it reads the last weight, sends a weighing with
 * an id, or zeroes the scale, through a PesaSOAP that must be found and logged in first; it exits
 * with 2 on bad usage, 1 on any failure and 0 on success.
 */
using System;

namespace RalvaNix
{
   static class Program
   {
      // RalvaNix.exe <scale> [weigh <id> | zero]: reads the last weight of the scale, sends a weighing with the id, or zeroes the scale
      static int Main(string[] args)
      {
         bool weigh = (args.Length == 3) && (args[1] == "weigh");
         bool zero = (args.Length == 2) && (args[1] == "zero");
         // Two arguments other than zero, such as "S1 weigh", fail all three tests and print
         // usage.
         if ((args.Length != 1) && !weigh && !zero)
         {
            Console.WriteLine("usage: RalvaNix.exe <scale> [weigh <id> | zero]");
            return 2;
         }

         PesaSOAP scale = new PesaSOAP(args[0]);
         if (String.IsNullOrEmpty(scale.Name))
         {
            Console.WriteLine("scale not found: " + args[0]);
            return 1;
         }
         if (!scale.Login())
         {
            Console.WriteLine("login failed: " + scale.LastError);
            return 1;
         }

         bool done;
         if (weigh)
            done = scale.PutWeighing(args[2]);
         else if (zero)
            done = scale.PutZero();
         else
            done = scale.GetLastWeight();

         if (!done)
            Console.WriteLine("error: " + scale.LastError);
         else if (zero)
            Console.WriteLine("zeroed: " + scale.Name);
         else
         {
            scale.WriteWeight();
            Console.WriteLine("is valid: " + scale.IsValid.ToString());
         }

         // Reached only after a successful login; the earlier returns skip logout.
         scale.Logout();
         return done ? 0 : 1;
      }
   }
}
