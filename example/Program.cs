using System;
using CydaRo.Resources;

// Prints each resource name given on the command line with its English and Spanish texts.
foreach (var name in args)
{
    Console.WriteLine(name + "\t" + strings.ResourceManager.GetString(name) + "\t" + stringsES_US.ResourceManager.GetString(name));
}
