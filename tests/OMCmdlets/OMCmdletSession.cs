namespace EvteTo.VimAutomation.Tests.OMCmdlets
{
   using System;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using System.Globalization;
   using System.IO;
   using System.Linq;
   using System.Management.Automation;
   using System.Management.Automation.Host;
   using System.Management.Automation.Runspaces;
   using System.Security;
   using EvteTo.VimAutomation.Tests.Sdk;
   using StandIn.Servers;
   using Xunit;

   /// <summary>
   /// The OM cmdlet tests share the process-wide module state (connections, data folder): they run
   /// one at a time and apart from the other tests.
   /// </summary>
   [CollectionDefinition(Name, DisableParallelization = true)]
   public class OMCmdletCollection
   {
      /// <summary>
      /// Both CollectionDefinition and the Collection attribute on other test classes use this
      /// string, so every class that names it runs in this one non-parallel collection.
      /// </summary>
      public const string Name = "OM cmdlets";
   }

   /// <summary>
   /// The OM stand-in and a runspace with the module imported (see CmdletSession).
   /// </summary>
   internal sealed class OMCmdletSession : CmdletSession<OMServer>
   {
      public OMCmdletSession()
         : base(new OMServer(0))
      {
      }

      /// <summary>The connect arguments of the stand-in, e.g. "-Server 127.0.0.1 -Port 1234".</summary>
      public string Target
      {
         get { return "-Server 127.0.0.1 -Port " + Server.Port; }
      }

      /// <summary>
      /// The script keeps only the OMServer entries of the process-wide connection list. @() turns
      /// a single match into an array, and the if guard skips Disconnect-OMServer when nothing
      /// matches.
      /// </summary>
      protected override string DisconnectAllScript =>
         "$all = @([EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory]::CoreService.ConnectionService.ConnectionList |" +
         " ? { $_ -is [EvteTo.VimAutomation.vROps.Types.V1.OMServer] });" +
         " if ($all) { Disconnect-OMServer -Server $all -Force -Confirm:$false }";

      /// <summary>The results as strings.</summary>
      public string[] Values(string script)
      {
         // Result order is kept, and a null result stays null instead of throwing on ToString.
         return Invoke(script).Select(r => r == null ? null : r.ToString()).ToArray();
      }

      /// <summary>Connects as the stand-in's administrator, accepting its certificate (its warnings are dropped).</summary>
      public void Connect()
      {
         Invoke("Connect-OMServer " + Target + " -User admin -Password admin -Force");
         // Errors collects the errors of every Invoke on this session, so any error left by
         // earlier setup also fails this check.
         Assert.Empty(Errors);
         // Connecting leaves warnings behind, so the list is cleared and later assertions see only
         // what came after the connect.
         Warnings.Clear();
      }
   }

   /// <summary>A host whose user answers choices and reads with what the test queued.</summary>
   internal sealed class TestHost : PSHost
   {
      private readonly TestHostUserInterface _ui = new TestHostUserInterface();

      public override string Name => "OMCmdletTestHost";

      public override Version Version => new Version(1, 0);

      /// <summary>
      /// The initializer runs once, so the id stays the same for the life of the host.
      /// </summary>
      public override Guid InstanceId { get; } = Guid.NewGuid();

      public override PSHostUserInterface UI => _ui;

      /// <summary>
      /// Both cultures are invariant, so formatted output does not depend on the machine running
      /// the tests.
      /// </summary>
      public override CultureInfo CurrentCulture => CultureInfo.InvariantCulture;

      public override CultureInfo CurrentUICulture => CultureInfo.InvariantCulture;

      /// <summary>The answer to every choice prompt.</summary>
      public int Choice { get => _ui.Choice; set => _ui.Choice = value; }

      /// <summary>The prompts shown, as "caption: message".</summary>
      public List<string> Prompts => _ui.Prompts;

      /// <summary>The lines written.</summary>
      public List<string> Lines => _ui.Lines;

      /// <summary>What ReadLine returns, in order.</summary>
      public Queue<string> Input => _ui.Input;

      /// <summary>
      /// The host hooks for exit and nested prompts do nothing, so a cmdlet that calls them carries
      /// on.
      /// </summary>
      public override void SetShouldExit(int exitCode) { }
      public override void EnterNestedPrompt() { }
      public override void ExitNestedPrompt() { }
      public override void NotifyBeginApplication() { }
      public override void NotifyEndApplication() { }

      private sealed class TestHostUserInterface : PSHostUserInterface
      {
         public int Choice { get; set; }
         public List<string> Prompts { get; } = new List<string>();
         public List<string> Lines { get; } = new List<string>();
         public Queue<string> Input { get; } = new Queue<string>();

         public override PSHostRawUserInterface RawUI => null;

         public override int PromptForChoice(string caption, string message, Collection<ChoiceDescription> choices, int defaultChoice)
         {
            // A caption of "Confirm" and a message of "Remove?" is stored as "Confirm: Remove?".
            // The choices and the default are ignored, and Choice is returned whatever the options
            // are.
            Prompts.Add(caption + ": " + message);
            return Choice;
         }

         /// <summary>
         /// Once the queue is empty, every further read returns null rather than throwing.
         /// </summary>
         public override string ReadLine() => Input.Count > 0 ? Input.Dequeue() : null;
         public override void WriteLine(string value) => Lines.Add(value);
         public override void Write(string value) { }
         public override void Write(ConsoleColor foregroundColor, ConsoleColor backgroundColor, string value) { }
         public override void WriteErrorLine(string value) { }
         public override void WriteDebugLine(string message) { }
         public override void WriteProgress(long sourceId, ProgressRecord record) { }
         public override void WriteVerboseLine(string message) { }
         public override void WriteWarningLine(string message) { }
         /// <summary>
         /// Secure input and field prompts throw NotSupportedException, while the credential
         /// prompts below return null.
         /// </summary>
         public override SecureString ReadLineAsSecureString() => throw new NotSupportedException();
         public override Dictionary<string, PSObject> Prompt(string caption, string message, Collection<FieldDescription> descriptions) => throw new NotSupportedException();
         public override PSCredential PromptForCredential(string caption, string message, string userName, string targetName) => null;
         public override PSCredential PromptForCredential(string caption, string message, string userName, string targetName,
                                                          PSCredentialTypes allowedCredentialTypes, PSCredentialUIOptions options) => null;
      }
   }
}
