// The start: `dotnet run --project stubs/AndroidHost`, then one command a line on standard input.
using System;
using AndroidHost;
using ChargingBackend;
using CylaLia;

var url = Environment.GetEnvironmentVariable("CYLALIA_BACKEND_URL");
using var backend = string.IsNullOrEmpty(url) ? Backend.Start() : null;
App.BackendUrl = backend?.BaseUrl ?? url;

var phone = new Phone(Console.Out);
phone.Launch();
string line;
while ((line = Console.ReadLine()) != null)
{
    if (line.Trim().Length == 0)
        continue;
    Console.WriteLine($"> {line}");
    phone.Do(line);
}
