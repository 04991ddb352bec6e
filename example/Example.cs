/*
 * Feeds each command-line argument to an InputChecker as a key and, after each key, prints every
 * registered sequence whose index Check accepts.
 */
using System;
using System.Windows.Forms;
using _InputChecker;

class Example
{
    static void Main(string[] args)
    {
        Keys[][] sequences = { new[] { Keys.Up, Keys.Up, Keys.Down, Keys.Down }, new[] { Keys.A, Keys.B } };
        InputChecker checker = new InputChecker();
        Array.ForEach(sequences, checker.AddCheckKeys);

        foreach (string arg in args)
        {
            // Enum.Parse throws on an argument that names no Keys member.
            checker.AddInputKey((Keys)Enum.Parse(typeof(Keys), arg));
            for (int i = 0; i < sequences.Length; i++)
                if (checker.Check(i))
                    Console.WriteLine(string.Join(" ", sequences[i]));
        }
    }
}
