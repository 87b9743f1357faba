// Stands in for the servers that the app calls (museum content server, news feed, AR cloud / CRS):
// starts them from the command line.
//   dotnet run --project stubs/ContentServer -- [--urls http://127.0.0.1:5080] [--data DIR] [--store DIR]
string urls = ContentServer.Server.DefaultUrl, dataDir = null, storeDir = null;
for (int i = 0; i < args.Length; i++)
{
    string name = args[i], value = i + 1 < args.Length ? args[++i] : null;

    switch (name)
    {
        case "--urls": urls = value; break;
        case "--data": dataDir = value; break;
        case "--store": storeDir = value; break;
        default:
            Console.Error.WriteLine("usage: ContentServer [--urls URL] [--data DIR] [--store DIR]");
            return 2;
    }
}

await using var server = ContentServer.Server.Start(urls, dataDir, storeDir);
Console.WriteLine($"ContentServer listening on {server.Url} (data {server.DataDir}, store {server.StoreDir})");
await server.WaitForShutdownAsync();
return 0;
