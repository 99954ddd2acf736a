/*
 * Example: a caller creates the settings and a session, swaps in results and logs, and reads a user
 * from JSON (the first argument, or a short built-in text).
 */
#:project ../src/App.csproj
#:package Newtonsoft.Json@13.0.4
#:property PublishAot=false
#:property Nullable=disable
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Obsalin;

var session = new AppSession("S1", "Example", new AppSettings());
session.SearchKeyword = "sepeda";
session.TargetLimit = 20;
session.SetData(new List<Lead> { new Lead(), new Lead() }, new List<Log> { new Log(), new Log() });
var user = JsonConvert.DeserializeObject<OlxUser>(args.Length > 0 ? args[0] : "{\"data\":{}}");

Console.WriteLine($"code: {session.Code}, name: {session.Name}");
Console.WriteLine($"keyword: {session.SearchKeyword}, limit: {session.TargetLimit}");
Console.WriteLine($"results: {session.Results.Count}, logs: {session.Logs.Count}");
Console.WriteLine($"last update (UTC): {session.LastUpdate:O}");
Console.WriteLine($"user found in data: {user.data != null}");
