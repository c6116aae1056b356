// Stand-in of the terminal server: the SQTA (/et/v1/{terminalId}/) and SQTS (/ts/v1/) REST APIs over data.json, on 127.0.0.1 only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using SqtaApi.Client;
using SqtaApi.Models;
using SqtaApi.Models.Accounting;
using SqtaApi.Models.Authentication;
using SqtaApi.Models.BillingCodes;
using SqtaApi.Models.Client;
using SqtaApi.Models.Jobs;
using SqtaApi.Models.Jobs.FO;
using SqtaApi.Models.MobileTerminalActivation;
using SqtaApi.Models.Payment;
using SqtaApi.Models.Scans;
using SqtaApi.Models.Terminal;
using SqtaApi.Models.Users;

namespace TerminalServer
{
    public sealed class TerminalServerHost : IDisposable
    {
        private const string TokenHeader = "Auth-SQTA-Token";
        private static readonly string SqtaHeader = VersionHeader("Sqta");
        private static readonly string SqtsHeader = VersionHeader("Sqts");
        private static readonly JsonSerializerSettings Json = new JsonSerializerSettings
        {
            ContractResolver = new DefaultContractResolver { NamingStrategy = new CamelCaseNamingStrategy() },
            Converters = { new StringEnumConverter(new CamelCaseNamingStrategy()) },
            NullValueHandling = NullValueHandling.Ignore
        };

        private readonly WebApplication app;
        private readonly SemaphoreSlim gate = new SemaphoreSlim(1);

        public ServerState State { get; }
        public int Port { get; }
        public string BaseUrl => $"http://127.0.0.1:{Port}";

        public static int Main(string[] args)
        {
            int i = Array.IndexOf(args, "--port");
            if (i < 0 || i + 1 >= args.Length || !int.TryParse(args[i + 1], out int port))
            {
                Console.Error.WriteLine("usage: TerminalServer --port PORT");
                return 1;
            }

            using (var host = Start(port))
            {
                host.app.WaitForShutdown();
            }
            return 0;
        }

        public static TerminalServerHost Start(int port, string dataPath = null)
        {
            return new TerminalServerHost(port, dataPath ?? Path.Combine(AppContext.BaseDirectory, "data.json"));
        }

        private TerminalServerHost(int port, string dataPath)
        {
            State = JsonConvert.DeserializeObject<ServerState>(File.ReadAllText(dataPath), Json);
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.Logging.ClearProviders();
            app = builder.Build();
            app.Urls.Add($"http://127.0.0.1:{port}");
            app.Use(Rotate);
            MapRoutes();
            app.StartAsync().GetAwaiter().GetResult();
            Port = new Uri(app.Urls.First()).Port;

            foreach (var code in State.BillingCodes)
            {
                code.Place(null);
            }
            foreach (var job in State.Jobs.Where(j => j.Preview))
            {
                job.PreviewUrl = $"{BaseUrl}/preview/{job.Id}.png";
            }
            Console.WriteLine($"Terminal server stand-in on {BaseUrl}");
            foreach (var t in State.Terminals)
            {
                Console.WriteLine($"Terminal {t.TerminalId} ({t.FriendlyName}): {{\"terminalServerEndpoint\":\"{BaseUrl}/et/v1/{t.TerminalId}\"}}");
                Console.WriteLine($"  start link: https://127.0.0.1:{Port}/mt/start?ip=127.0.0.1&port={Port}&terminalId={t.TerminalId}&secure=false");
            }
        }

        public void Dispose()
        {
            app.StopAsync().GetAwaiter().GetResult();
            app.DisposeAsync().AsTask().GetAwaiter().GetResult();
        }

        private static string VersionHeader(string api)
        {
            return (string)typeof(RestClient).GetFields(BindingFlags.NonPublic | BindingFlags.Static)
                .Single(f => f.Name.EndsWith(api + "ApiVersionHeader")).GetValue(null);
        }

        private async Task Rotate(HttpContext c, Func<Task> next)
        {
            await gate.WaitAsync();
            try
            {
                bool sqts = c.Request.Path.StartsWithSegments("/ts");
                c.Response.Headers[sqts ? SqtsHeader : SqtaHeader] = sqts ? State.SqtsVersion : State.SqtaVersion;
                if (!State.Sessions.TryGetValue(c.Request.Headers[TokenHeader].ToString(), out var session))
                {
                    session = new Ses();
                }
                string token = Guid.NewGuid().ToString("N");
                State.Sessions[token] = session;
                c.Response.Headers[TokenHeader] = token;
                c.Items[typeof(Ses)] = session;
                await next();
            }
            finally
            {
                gate.Release();
            }
        }

        private void MapRoutes()
        {
            app.MapGet("/et/v1/hello", () => Results.Ok());
            app.MapGet("/ts/v1/hello", () => Results.Ok());
            app.MapGet("/preview/{id:long}.png", (long id) =>
                State.Jobs.Any(j => j.Id == id && j.Preview) ? Results.Bytes(State.PreviewPng, "image/png") : Results.NotFound());

            var et = app.MapGroup("/et/v1/{tid}").AddEndpointFilter((f, next) =>
                Terminal((string)f.HttpContext.GetRouteValue("tid")) != null ? next(f) : ValueTask.FromResult<object>(Results.NotFound()));
            var signed = et.MapGroup("").AddEndpointFilter((f, next) =>
                S(f.HttpContext).User != null ? next(f) : ValueTask.FromResult<object>(Results.StatusCode(401)));

            et.MapGet("/auth", (HttpContext c) =>
            {
                var s = S(c);
                if (s.User == null)
                {
                    s.Data = new BillingCodesSession();
                }
                return Reply(c, new AuthenticationModel { Status = s.User == null ? AuthenticationStatus.Unauthenticated : AuthenticationStatus.Accepted });
            });
            et.MapPost("/auth", async (HttpContext c, string tid) =>
            {
                var m = await Read<AuthenticationModel>(c);
                string token = m?.Credentials?.MobileTerminalToken;
                if (token == null || !State.Tokens.TryGetValue(token, out string name))
                {
                    return Results.StatusCode(401);
                }
                var s = S(c);
                s.User = State.Users.First(u => u.Username == name);
                s.Data = new BillingCodesSession();
                if (m.PrintAll)
                {
                    Mine(s, tid).Where(j => j.Status == JobStatus.Accepted && j.CompatibleWithDevice).ToList().ForEach(j => j.Status = JobStatus.Printed);
                }
                return Results.Redirect($"/et/v1/{tid}/auth/loggedUserInfo");
            });
            et.MapGet("/auth/logout", (HttpContext c) =>
            {
                Console.WriteLine($"Sign-out: {S(c).User?.Username ?? "(no user)"}");
                S(c).User = null;
                return Results.Ok();
            });
            et.MapGet("/clientSettings", (HttpContext c) => Reply(c, State.ClientSettings));
            signed.MapGet("/auth/loggedUserInfo", (HttpContext c) => Reply(c, S(c).User));
            signed.MapGet("/auth/loggedUserInfo/balance", (HttpContext c) =>
                Reply(c, new LoggedUserBalanceModel { BalanceVisualizationData = S(c).User.BalanceVisualizationData }));

            signed.MapPost("/jobs", async (HttpContext c, string tid, string folder, int startAt = 0, int pageSize = 1000) =>
            {
                var s = await Posted(c);
                Func<Job, bool> inFolder = folder?.ToLowerInvariant() switch
                {
                    "waiting" => j => j.Status == JobStatus.Accepted,
                    "printed" => j => j.Status == JobStatus.Printed,
                    "favorite" => j => j.IsFavorite,
                    _ => null
                };
                if (inFolder == null)
                {
                    return Results.NotFound();
                }
                var jobs = Mine(s, tid).Where(inFolder).ToList();
                return Reply(c, new JobsModel
                {
                    PrintableJobsCount = jobs.Count(j => j.Status == JobStatus.Accepted && j.CompatibleWithDevice),
                    Jobs = jobs.Skip(startAt).Take(pageSize).Select(Item).ToList()
                });
            });
            signed.MapGet("/jobs/{id:long}", (HttpContext c, string tid, long id) =>
            {
                var job = Mine(S(c), tid).FirstOrDefault(j => j.Id == id);
                return job == null ? Results.NotFound() : Reply(c, Item(job));
            });
            signed.MapPost("/jobs/{id:long}/detail", async (HttpContext c, string tid, long id) =>
            {
                var job = Mine(await Posted(c), tid).FirstOrDefault(j => j.Id == id);
                return job == null ? Results.NotFound() : Reply(c, job);
            });
            signed.MapPost("/jobs/{id:long}/finishingOptions", async (HttpContext c, string tid, long id) =>
            {
                var job = Mine(await Posted(c), tid).FirstOrDefault(j => j.Id == id);
                return job == null ? Results.NotFound() : Reply(c, new FinishingOptionsModel
                {
                    JobId = id,
                    Modified = job.Modified,
                    PreviewUrl = job.PreviewUrl,
                    CurrentFinishingOptions = job.FinishingOptions,
                    AvailableFinishingOptions = job.Available
                });
            });
            var actions = new Dictionary<string, Action<Job>>
            {
                ["print"] = j => j.Status = j.Status == JobStatus.Accepted && j.CompatibleWithDevice ? JobStatus.Printed : j.Status,
                ["delete"] = j => State.Jobs.Remove(j),
                ["favorite"] = j => j.IsFavorite = !j.IsFavorite
            };
            foreach (var action in actions)
            {
                signed.MapPost("/jobs/" + action.Key, async (HttpContext c, string tid) =>
                {
                    var s = await Posted(c);
                    Mine(s, tid).Where(j => s.Data.SelectedJobs?.Contains(j.Id) == true).ToList().ForEach(action.Value);
                    return Reply(c, new BaseModel());
                });
            }

            signed.MapPost("/billingCodes", async (HttpContext c, long id = -1, int startAt = -1, int pageSize = 20) =>
            {
                var roots = Roots(await Posted(c));
                var parent = roots.SelectMany(r => r.Tree).FirstOrDefault(b => b.Id == id);
                if (roots.Count == 0 || (parent == null && id != -1))
                {
                    return Results.NotFound();
                }
                return Reply(c, new BillingCodesModel
                {
                    BillingCodes = (parent?.Children ?? roots).Skip(Math.Max(startAt, 0)).Take(pageSize).ToList(),
                    IdPath = parent == null ? new List<long>() : parent.IdPath,
                    ParentId = parent?.Id,
                    ParentCode = parent?.Code,
                    ParentDescription = parent?.Description
                });
            });
            signed.MapPost("/billingCodes/search", async (HttpContext c, int startAt = -1, int pageSize = 20) =>
            {
                var s = await Posted(c);
                string pattern = s.Data.SearchPattern ?? "";
                var roots = Roots(s);
                return roots.Count == 0 ? Results.NotFound() : Reply(c, new BillingCodesModel
                {
                    BillingCodes = roots.SelectMany(r => r.Tree)
                        .Where(b => b.Code.Contains(pattern, StringComparison.OrdinalIgnoreCase) || b.Description.Contains(pattern, StringComparison.OrdinalIgnoreCase))
                        .Skip(Math.Max(startAt, 0)).Take(pageSize).ToList()
                });
            });

            signed.MapPost("/accounting", async (HttpContext c) =>
            {
                State.Accounted.Add(await Read<AccountingDataModel>(c));
                return Results.Ok();
            });
            signed.MapGet("/scan", (HttpContext c) => Reply(c, new ScanWorkflowsModel
            {
                Workflows = State.ScanWorkflows.Select(w => new ScanWorkflowModel
                {
                    Id = w.Id,
                    Name = w.Name,
                    Description = w.Description,
                    AnyUserParameters = w.UserParameters.Any(),
                    RequiresUserInput = w.UserParameters.Any(p => p.Required)
                }).ToList()
            }));
            signed.MapGet("/scan/{id:long}/detail", (HttpContext c, long id) =>
            {
                var flow = State.ScanWorkflows.FirstOrDefault(w => w.Id == id);
                return flow == null ? Results.NotFound() : Reply(c, flow);
            });
            signed.MapGet("/scan/{id:long}/detail/{parameter}/values", (HttpContext c, long id, string parameter) =>
            {
                var flow = State.ScanWorkflows.FirstOrDefault(w => w.Id == id);
                List<ScanListBrowserItemModel> items = null;
                if (flow?.Values?.TryGetValue(parameter, out items) != true)
                {
                    return Results.NotFound();
                }
                return Reply(c, new ScanListBrowserModel { Title = flow.Parameters.First(p => p.Name == parameter).Label, ParameterName = parameter, Items = items });
            });

            app.MapGet("/ts/v1/terminal/{id}", (HttpContext c, string id) =>
                Terminal(id) is TerminalModel t ? Reply(c, t) : Results.NotFound());
            app.MapPost("/ts/v1/mobileTerminalActivation/start", async (HttpContext c) =>
            {
                var request = await Read<MobileTerminalActivationCodeRequestData>(c);
                var users = State.Users.Where(u => string.Equals(u.Email, request?.UserEmail, StringComparison.OrdinalIgnoreCase)).ToList();
                if (users.Count != 1 || users[0].ActivationRefusal != null)
                {
                    return Error(c, users.Count == 0 ? nameof(MobileActivationCodeRequestStatus.UserNotFound)
                        : users.Count > 1 ? nameof(MobileActivationCodeRequestStatus.MultipleUsersFound) : users[0].ActivationRefusal);
                }
                var user = users[0];
                string code = Guid.NewGuid().ToString("N").Substring(0, 10);
                State.Codes[code] = user.Username;
                string mail = $"Activation e-mail to {user.Email}: https://127.0.0.1:{Port}/mt/activate?code={code}&certificatesEndpoint={BaseUrl}/ts/v1/&caFingerprint=none";
                State.Mails.Add(mail);
                Console.WriteLine(mail);
                return Reply(c, new MobileTerminalActivationCodeModel { ActivationCodeStatus = MobileActivationCodeRequestStatus.ActivationCodeSent });
            });
            app.MapPost("/ts/v1/mobileTerminalActivation", async (HttpContext c) =>
            {
                var request = await Read<MobileTerminalActivationRequestData>(c);
                if (request?.ActivationCode == null || !State.Codes.Remove(request.ActivationCode, out string name))
                {
                    return Error(c, nameof(MobileActivationStatus.ActivationCodeNotFound));
                }
                string token = Guid.NewGuid().ToString("N");
                State.Tokens[token] = name;
                return Reply(c, new MobileTerminalActivationModel { MobileTerminalToken = token });
            });
            app.MapPost("/ts/v1/log", async (HttpContext c) =>
            {
                var log = (string)(await Read<JObject>(c))?.GetValue("message", StringComparison.OrdinalIgnoreCase) ?? "";
                State.Logs.Add(log);
                Console.WriteLine($"Log upload: {System.Text.Encoding.UTF8.GetByteCount(log)} bytes, {log.Split('\n', StringSplitOptions.RemoveEmptyEntries).Length} lines, " +
                                  (log.Contains('\0') ? $"{log.Count(ch => ch == '\0')} NUL characters" : "no NUL"));
                return Results.Ok();
            });
        }

        private static Ses S(HttpContext c)
        {
            return (Ses)c.Items[typeof(Ses)];
        }

        private TerminalModel Terminal(string id)
        {
            return State.Terminals.FirstOrDefault(t => t.TerminalId == id);
        }

        private List<CodeNode> Roots(Ses s)
        {
            return State.BillingCodes.Where(b => s.User.BillingCodes.Contains(b.Id)).ToList();
        }

        private List<Job> Mine(Ses s, string tid)
        {
            var jobs = State.Jobs.Where(j => j.Owner == s.User.Username).ToList();
            foreach (var job in jobs)
            {
                var f = job.CompatibleFinishingOptions = new CompatibleFinishingOptions(s.User.UserRights, Terminal(tid).EnabledFinishingOptions, job.FinishingOptions);
                job.CompatibleWithDevice = f.IsColorCompatible && f.IsSideCompatible && f.IsStaplingCompatible && f.IsPunchingCompatible && f.IsFoldingCompatible;
            }
            return jobs;
        }

        private async Task<Ses> Posted(HttpContext c)
        {
            var s = S(c);
            s.Data = await Read<BillingCodesSession>(c) ?? new BillingCodesSession();
            foreach (var job in State.Jobs.Where(j => j.Owner == s.User.Username))
            {
                if (s.Data.ModifiedJobs?.GetValueOrDefault(job.Id)?.FinishingOptions is FinishingOptionsTransferModel options)
                {
                    job.FinishingOptions = options;
                    job.Modified = true;
                }
                if (s.Data.ExtendedJobsMetadata?.GetValueOrDefault(job.Id) is ExtendedJobMetadataModel metadata)
                {
                    job.BillingCode = metadata.BillingCodeName;
                }
            }
            return s;
        }

        private static JobModel2D Item(Job j)
        {
            return new JobModel2D
            {
                Id = j.Id, Title = j.Title, Owner = j.Owner, AcceptedAt = j.AcceptedAt, Queue = j.Queue, Price = j.Price,
                BillingCode = j.BillingCode, CompatibleWithDevice = j.CompatibleWithDevice, PreviewUrl = j.PreviewUrl, IsFavorite = j.IsFavorite,
                Pages = (j.PagesBw ?? 0) + (j.PagesColor ?? 0), Modified = j.Modified, FinishingOptions = j.FinishingOptions
            };
        }

        private static async Task<T> Read<T>(HttpContext c)
        {
            return JsonConvert.DeserializeObject<T>(await new StreamReader(c.Request.Body).ReadToEndAsync(), Json);
        }

        private static IResult Reply(HttpContext c, object body)
        {
            if (body is BaseModel model)
            {
                model.Session = S(c).Data;
            }
            return Results.Text(JsonConvert.SerializeObject(body, Json), "application/json");
        }

        private static IResult Error(HttpContext c, string reason)
        {
            return Results.Text(JsonConvert.SerializeObject(new { error = new { code = 404, reason } }), "application/json", null, 404);
        }
    }

    public class ServerState
    {
        public string SqtaVersion { get; set; }
        public string SqtsVersion { get; set; }
        public List<TerminalModel> Terminals { get; set; }
        public List<Account> Users { get; set; }
        public List<Job> Jobs { get; set; }
        public List<CodeNode> BillingCodes { get; set; }
        public List<Flow> ScanWorkflows { get; set; }
        public ClientSettingsModel ClientSettings { get; set; }
        public byte[] PreviewPng { get; set; }
        public List<string> Mails { get; } = new List<string>();
        public List<string> Logs { get; } = new List<string>();
        public List<AccountingDataModel> Accounted { get; } = new List<AccountingDataModel>();
        internal Dictionary<string, Ses> Sessions { get; } = new Dictionary<string, Ses>();
        internal Dictionary<string, string> Codes { get; } = new Dictionary<string, string>();
        internal Dictionary<string, string> Tokens { get; } = new Dictionary<string, string>();
    }

    public class Account : User
    {
        [JsonProperty]
        public List<long> BillingCodes { get; set; }
        [JsonProperty]
        public string ActivationRefusal { get; set; }
    }

    public class Job : JobDetailModel2D
    {
        [JsonProperty]
        public AvailableFinishingOptions Available { get; set; }
        [JsonProperty]
        public bool Preview { get; set; }
        [JsonProperty]
        public bool Modified { get; set; }
    }

    public class CodeNode : BillingCodeModel
    {
        [JsonProperty]
        public List<CodeNode> Children { get; set; } = new List<CodeNode>();
        internal List<long> IdPath { get; private set; }
        internal IEnumerable<CodeNode> Tree => Children.SelectMany(c => c.Tree).Prepend(this);

        public bool ShouldSerializeChildren() => false;

        internal void Place(CodeNode parent)
        {
            IdPath = (parent?.IdPath ?? new List<long>()).Append(Id).ToList();
            CodePath = parent == null ? new List<string>() : parent.CodePath.Append(parent.Code).ToList();
            DescriptionPath = parent == null ? new List<string>() : parent.DescriptionPath.Append(parent.Description).ToList();
            HasChildren = Children.Count > 0;
            Children.ForEach(child => child.Place(this));
        }
    }

    public class Flow : ScanWorkflow
    {
        [JsonProperty]
        public Dictionary<string, List<ScanListBrowserItemModel>> Values { get; set; }

        public bool ShouldSerializeValues() => false;
    }

    internal class Ses
    {
        public Account User { get; set; }
        public BillingCodesSession Data { get; set; } = new BillingCodesSession();
    }
}
