// Plays the host framework's part: gives the request a session with a session manager, loads
// the screen class by name, calls it once for each of its jobs and prints the messages it recorded.
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;

namespace rtsupedtdper_.Example
{
    /// <summary>
    /// Runs the screen class's jobs in the order below, one call each, and prints each answer so it
    /// can be read against what the tests expect.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Empty file name and query, a local URL, and a response that writes into a
            // StringWriter, so any output is discarded.
            var context = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            // Attaches an in-process, 20-minute, not read-only session; without it context.Session
            // would have no session to hold the manager.
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("s", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseUri, SessionStateMode.InProc, false));
            // FillMessageObject finds the session through this static property; the tests show it
            // records nothing when the property is null.
            HttpContext.Current = context;
            var manager = new SessionManager();
            // The key must be "SessionManager"; the tests show a manager under any other key is
            // not found.
            context.Session["SessionManager"] = manager;

            // throwOnError true makes a missing assembly or type throw at once instead of handing
            // null to CreateInstance, which also needs a public parameterless constructor.
            object screen = Activator.CreateInstance(Type.GetType("rtsupedtdper_.rtsupdpermaeddpee, rtsupdpermaeddpee", true));
            // One object, cast to three interfaces; a missing interface throws
            // InvalidCastException here.
            var ilbo = (IILBO)screen;
            var screenContext = (IContext)screen;
            var callOut = (IIlboCallOut)screen;
            // Shared by ref across the hook calls, so a hook may replace it for the later ones.
            var items = new Hashtable();
            string tab = "main", service = "empsave", url;

            Console.WriteLine("Constructor_Start: " + callOut.Constructor_Start(ref items));
            callOut.InitializeControls_Start(ref items);
            Console.WriteLine("InitializeControls_Start: done");
            callOut.ResetControls_Start(ref items);
            Console.WriteLine("ResetControls_Start: done");
            Console.WriteLine("GetControl(btnSave): " + (ilbo.GetControl("btnSave") == null ? "null" : "a control"));
            ilbo.SetDataItem("lnk", "emp_code", 1, "E01");
            Console.WriteLine("SetDataItem(lnk, emp_code, 1, E01): done");
            Console.WriteLine("GetDataItem(lnk, emp_code, 1): \"" + ilbo.GetDataItem("lnk", "emp_code", 1) + "\"");
            Console.WriteLine("GetDataItemInstances(lnk, emp_code): " + ilbo.GetDataItemInstances("lnk", "emp_code"));
            Console.WriteLine("GetVariable(ctxt_user): " + (ilbo.GetVariable("ctxt_user") == null ? "null" : "a variable"));

            var doc = new XmlDocument();
            doc.LoadXml("<screen><tab name=\"main\"><field id=\"emp_code\">E01</field></tab></screen>");
            ilbo.GetScreenData(tab, doc.DocumentElement);
            Console.WriteLine("GetScreenData(main): " + doc.OuterXml);
            ilbo.UpdateScreenData(tab, doc.DocumentElement);
            Console.WriteLine("UpdateScreenData(main): " + doc.OuterXml);

            // C# evaluates operands left to right, so PerformTask assigns url before the
            // concatenation reads it; the compiler accepts the read because the out call makes url
            // definitely assigned.
            Console.WriteLine("PerformTask(btnSave, click): " + ilbo.PerformTask("btnSave", "click", "", out url) + ", target URL \"" + url + "\"");
            Console.WriteLine("PreProcess1: " + ilbo.PreProcess1());
            Console.WriteLine("PreProcess2: " + ilbo.PreProcess2());
            Console.WriteLine("PreProcess3: " + ilbo.PreProcess3());
            Console.WriteLine("GetDisplayURL(main): \"" + ilbo.GetDisplayURL(tab) + "\"");
            screenContext.SetContextValue("ctxt_ou", "1");
            Console.WriteLine("SetContextValue(ctxt_ou, 1): done");
            Console.WriteLine("GetContextValue(ctxt_ou): " + screenContext.GetContextValue("ctxt_ou"));
            Console.WriteLine("ExecuteService_Start(empsave): " + callOut.ExecuteService_Start(ref service));

            ((rtsupdpermaeddpee)screen).FillMessageObject("rtsupdpermaeddpee : PerformTask(sControlID = \"btnSave\")", "ILBO0009", "Service empsave failed");
            // The cast is needed because IMessage offers no way to read entries back. Each entry
            // printed is number, text, method, context and severity, joined by " | ".
            foreach (string[] message in ((Message)manager.GetMessageObject()).Messages)
            {
                Console.WriteLine("Message: " + string.Join(" | ", message));
            }
        }
    }
}
