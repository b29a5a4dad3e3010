/*
 * Builds a PipeNameMsg from the first three command-line arguments and a new EDID, then prints it.
 */
using System;
using CommonInterface;

if (args.Length < 3)
{
    Console.WriteLine("usage: example <sender> <operation> <message>");
    return;
}
var msg = new PipeNameMsg(args[0], args[1], args[2], new Common.EDID());
Console.WriteLine($"{msg.Sender} {msg.OpType} {msg.message}");
