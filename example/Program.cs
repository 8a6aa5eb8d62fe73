/*
 * Calls each Debug2 operation once after activating logging, then prints the kept log.
 */
using DebugWrapper;

Debug2.ActivateLog();
Debug2.Clear();
Debug2.Log("hit");
Debug2.LogWarning("low");
Debug2.LogError("fail");
Debug2.Break();
Debug2.DrawRay(new(0, 0, 0), new(0, 1, 0));
System.Console.WriteLine(Debug2.getLog());
