// Stands in for AlvoVo's company REST backend: starts the in-memory replacement (see ServerHost).
Server.ServerHost.Create(args).Run();
