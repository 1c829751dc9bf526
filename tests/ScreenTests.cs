/*
 * Checks the screen class, loaded by name, through the three interfaces it implements: the IILBO
 * and IContext calls the framework makes, and each IIlboCallOut hook around them. Most tests call
 * every hook of one stage with the shared items table and a ready-made exception, then assert the
 * fixed answer each is expected to give: null controls and variables, empty strings for data items
 * and URLs, one instance, and true from the stage hooks. The last two tests build an ASP.NET
 * session with NewSession. They check that FillMessageObject adds one entry to the message object
 * of the manager stored under "SessionManager", and that with no current context, or no such key,
 * it returns without throwing and leaves that manager's messages empty.
 */
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace rtsupedtdper_.Tests
{
    /// <summary>
    /// xUnit creates a new instance of this class for each test, so every test gets its own screen
    /// object, items table and exception, and no test sees another's changes to them.
    /// </summary>
    public class ScreenTests
    {
        // Created by name, as the host framework loads the screen class.
        private readonly object screen = Activator.CreateInstance(Type.GetType("rtsupedtdper_.rtsupdpermaeddpee, rtsupdpermaeddpee", true));
        /// <summary>
        /// These casts run on each access, so a screen that lacks one of the interfaces fails with
        /// InvalidCastException inside the test that uses it, not when the class is built.
        /// </summary>
        private IILBO Ilbo => (IILBO)screen;
        private IIlboCallOut CallOut => (IIlboCallOut)screen;
        /// <summary>
        /// Not readonly, because every hook takes it by ref, and C# refuses to pass a readonly
        /// field by ref outside a constructor; a hook may therefore replace the table for the rest
        /// of the test.
        /// </summary>
        private Hashtable items = new Hashtable();
        /// <summary>
        /// Handed by ref to each ErrHdlr hook, which is why it cannot be readonly either; the tests
        /// check that these hooks return their normal answer for it.
        /// </summary>
        private Exception error = new Exception("failed");

        /// <summary>
        /// Builds a request context with an in-process session and makes it the ambient
        /// HttpContext.Current. Code that looks up the session through the static property
        /// therefore finds this one until a later test replaces or clears it.
        /// </summary>
        private static HttpSessionState NewSession()
        {
            // Empty file name and query, a local URL, and a response that writes into a
            // StringWriter, so nothing is sent anywhere.
            var context = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            // Arguments: id "s", an empty item collection, a 20-minute timeout, a new session,
            // cookieless URI mode, in-process mode and not read-only.
            var session = new HttpSessionStateContainer("s", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseUri, SessionStateMode.InProc, false);
            // Without this step context.Session has no session behind it, and callers could not
            // store the manager.
            SessionStateUtility.AddHttpSessionStateToContext(context, session);
            HttpContext.Current = context;
            return context.Session;
        }

        [Fact]
        public void ConstructionAndLifecycleHooksComplete()
        {
            // Each constructor stage hook is expected to report success with true.
            Assert.True(CallOut.Constructor_Start(ref items));
            Assert.True(CallOut.Constructor_After_AddViewInfo(ref items));
            Assert.True(CallOut.Constructor_After_InitializeControls(ref items));
            Assert.True(CallOut.Constructor_End(ref items));
            // The void hooks return nothing, so these lines only require that each returns without
            // throwing, including the ErrHdlr hooks given the exception.
            CallOut.InitializeControls_Start(ref items);
            CallOut.InitializeControls_End(ref items);
            CallOut.InitializeControls_ErrHdlr(ref items, ref error);
            // ResetControls is called directly on IILBO between the InitializeControls and
            // ResetControls hook groups.
            Ilbo.ResetControls();
            CallOut.ResetControls_Start(ref items);
            CallOut.ResetControls_End(ref items);
            CallOut.ResetControls_ErrHdlr(ref items, ref error);
            // Kept in locals typed as the interfaces, because the AddViewInfo hooks take them by
            // ref and a ref argument must match the parameter type exactly.
            ISessionManager manager = new SessionManager();
            IContext context = (IContext)screen;
            CallOut.AddViewInfo_Start(ref items);
            CallOut.AddViewInfo_After_Context(ref items, ref manager, ref context);
            CallOut.AddViewInfo_End(ref items, ref manager, ref context);
            CallOut.AddViewInfo_ErrHdlr(ref items, ref manager, ref context, ref error);
        }

        [Fact]
        public void ControlLookupIsLeftToTheFramework()
        {
            // A local, because the GetControl hooks take the id by ref.
            string id = "btnSave";
            Assert.Null(Ilbo.GetControl(id));
            Assert.Null(CallOut.GetControl_Start(ref items, ref id));
            Assert.Null(CallOut.GetControl_End(ref items, ref id));
            Assert.Null(CallOut.GetControl_ErrHdlr(ref items, ref id, ref error));
        }

        [Fact]
        public void DataItemsGiveEmptyValuesAndOneInstance()
        {
            string link = "lnk", item = "emp_code", value = "E01";
            long instance = 1;
            // The value set here is not expected back: GetDataItem and all three GetDataItem hooks
            // must still answer the empty string for the same link, item and instance.
            Ilbo.SetDataItem(link, item, instance, value);
            CallOut.SetDataItem_Start(ref link, ref item, ref instance, ref value, ref items);
            CallOut.SetDataItem_End(ref link, ref item, ref instance, ref value, ref items);
            CallOut.SetDataItem_ErrHdlr(ref link, ref item, ref instance, ref value, ref items, ref error);
            Assert.Equal("", Ilbo.GetDataItem(link, item, instance));
            Assert.Equal("", CallOut.GetDataItem_Start(ref link, ref item, ref instance, ref items));
            Assert.Equal("", CallOut.GetDataItem_End(ref link, ref item, ref instance, ref items));
            Assert.Equal("", CallOut.GetDataItem_ErrHdlr(ref link, ref item, ref instance, ref items, ref error));
            // Every instance count, from IILBO and from each hook, is expected to be 1.
            Assert.Equal(1, Ilbo.GetDataItemInstances(link, item));
            Assert.Equal(1, CallOut.GetDataItemInstances_Start(ref link, ref item, ref items));
            Assert.Equal(1, CallOut.GetDataItemInstances_End(ref link, ref item, ref items));
            Assert.Equal(1, CallOut.GetDataItemInstances_ErrHdlr(ref link, ref item, ref items, ref error));
        }

        [Fact]
        public void VariablesAreLeftToTheFramework()
        {
            string name = "ctxt_user";
            Assert.Null(Ilbo.GetVariable(name));
            Assert.Null(CallOut.GetVariable(ref name, ref items));
        }

        [Fact]
        public void ScreenAndTaskDataLeaveTheXmlAsItWas()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<screen><tab name=\"main\"><field id=\"emp_code\">E01</field></tab></screen>");
            // The serialized XML is captured before any call, so the final comparison catches a
            // change made by any of the twelve calls.
            string before = doc.OuterXml, tab = "main", task = "save";
            // Held in a local because the hooks take it by ref and could swap it; Assert.Same
            // below fails if any of them did.
            XmlNode node = doc.DocumentElement;
            Ilbo.UpdateScreenData(tab, node);
            CallOut.UpdateScreenData_Start(ref tab, ref node, ref items);
            CallOut.UpdateScreenData_Inside_SelectCase_TabName(ref tab, ref node, ref items);
            CallOut.UpdateScreenData_End(ref tab, ref node, ref items);
            CallOut.UpdateScreenData_ErrHdlr(ref tab, ref node, ref items, ref error);
            Ilbo.GetScreenData(tab, node);
            CallOut.GetScreenData_Start(ref tab, ref node, ref items);
            CallOut.GetScreenData_End(ref tab, ref node, ref items);
            CallOut.GetScreenData_ErrHdlr(ref tab, ref node, ref items, ref error);
            Ilbo.GetTaskData(tab, task, node);
            CallOut.GetTaskData_Start(ref tab, ref task, ref node);
            CallOut.GetTaskData_End(ref tab, ref task, ref node);
            CallOut.GetTaskData_ErrHdlr(ref tab, ref task, ref node, ref error);
            Assert.Same(doc.DocumentElement, node);
            Assert.Equal(before, doc.OuterXml);
        }

        [Fact]
        public void TasksSucceedWithAnEmptyTargetUrl()
        {
            // The launcher and broker are null, so the After_Context, Before_ExecuteService,
            // After_ExecuteService and End hooks must accept null for both.
            IContext context = (IContext)screen;
            ISessionManager manager = new SessionManager();
            IMessage message = manager.GetMessageObject();
            IScreenObjectLauncher launcher = null;
            IDataBroker broker = null;
            bool serviceResult = true;
            string url;
            // url is an out argument, so each call assigns it anew; it is checked after every call
            // rather than once at the end.
            Assert.True(Ilbo.PerformTask("btnSave", "click", "", out url));
            Assert.Equal("", url);
            Assert.True(CallOut.PerformTask_Start("btnSave", "click", "", out url, ref items));
            Assert.Equal("", url);
            Assert.True(CallOut.PerformTask_After_Context("btnSave", "click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker));
            Assert.Equal("", url);
            Assert.True(CallOut.PerformTask_Before_ExecuteService("btnSave", "click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker));
            Assert.Equal("", url);
            Assert.True(CallOut.PerformTask_After_ExecuteService("btnSave", "click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult));
            Assert.Equal("", url);
            Assert.True(CallOut.PerformTask_End("btnSave", "click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult));
            Assert.Equal("", url);
            Assert.True(CallOut.PerformTask_ErrHdlr("btnSave", "click", "", out url, ref items, ref error));
            Assert.Equal("", url);
        }

        [Fact]
        public void PreProcessingStagesSucceed()
        {
            // Each stage, called directly and through its hooks, is expected to answer true,
            // including the ErrHdlr hooks given the exception.
            Assert.True(Ilbo.PreProcess1());
            Assert.True(CallOut.PreProcess1_Start(ref items));
            Assert.True(CallOut.PreProcess1_End(ref items));
            Assert.True(CallOut.PreProcess1_ErrHdlr(ref items, ref error));
            Assert.True(Ilbo.PreProcess2());
            Assert.True(CallOut.PreProcess2_Start(ref items));
            Assert.True(CallOut.PreProcess2_After_ExecuteService(ref items));
            Assert.True(CallOut.PreProcess2_End(ref items));
            Assert.True(CallOut.PreProcess2_ErrHdlr(ref items, ref error));
            Assert.True(Ilbo.PreProcess3());
            Assert.True(CallOut.PreProcess3_Start(ref items));
            Assert.True(CallOut.PreProcess3_After_ExecuteService(ref items));
            Assert.True(CallOut.PreProcess3_End(ref items));
            Assert.True(CallOut.PreProcess3_ErrHdlr(ref items, ref error));
        }

        [Fact]
        public void DisplayUrlIsEmpty()
        {
            string tab = "main";
            // The tab name goes by ref into the hooks, and IILBO and all three hooks are expected
            // to answer the empty string.
            Assert.Equal("", Ilbo.GetDisplayURL(tab));
            Assert.Equal("", CallOut.GetDisplayURL_Start(ref tab));
            Assert.Equal("", CallOut.GetDisplayURL_End(ref tab));
            Assert.Equal("", CallOut.GetDisplayURL_ErrHdlr(ref tab, ref error));
        }

        [Fact]
        public void ContextValuesAreAcceptedAndReadAsTrue()
        {
            IContext context = (IContext)screen;
            string name = "ctxt_ou";
            object value = "1";
            context.SetContextValue(name, value);
            CallOut.SetContextValue_Start(ref name, ref value, ref items);
            CallOut.SetContextValue_End(ref name, ref value, ref items);
            CallOut.SetContextValue_ErrHdlr(ref name, ref value, ref items, ref error);
            // The boxed true is compared with Equals, so the string "1" that was set, or the
            // string "True", would fail; the screen is expected to answer the boolean true.
            Assert.Equal(true, context.GetContextValue(name));
            // Unlike the IContext call above, the GetContextValue hooks are expected to answer
            // null.
            Assert.Null(CallOut.GetContextValue_Start(ref name, ref items));
            Assert.Null(CallOut.GetContextValue_End(ref name, ref items));
            Assert.Null(CallOut.GetContextValue_ErrHdlr(ref name, ref items, ref error));
        }

        [Fact]
        public void ServiceHooksSucceed()
        {
            string service = "empsave";
            // All three service hooks, including ErrHdlr, are expected to answer true for the
            // service name.
            Assert.True(CallOut.ExecuteService_Start(ref service));
            Assert.True(CallOut.ExecuteService_End(ref service));
            Assert.True(CallOut.ExecuteService_ErrHdlr(ref service, ref error));
        }

        [Fact]
        public void ErrorIsRecordedInTheSessionMessageObject()
        {
            var manager = new SessionManager();
            // Stored under the key "SessionManager"; the next test shows that an entry stored
            // under another key is not used.
            NewSession()["SessionManager"] = manager;
            ((rtsupdpermaeddpee)screen).FillMessageObject("rtsupdpermaeddpee : PreProcess2()", "ILBO0012", "failed");
            var message = Assert.Single(((Message)manager.GetMessageObject()).Messages);
            // The arguments (method, number, text) come out reordered: ("rtsupdpermaeddpee :
            // PreProcess2()", "ILBO0012", "failed") becomes number "ILBO0012", text "failed", the
            // method string, an empty context and severity "5".
            Assert.Equal(new[] { "ILBO0012", "failed", "rtsupdpermaeddpee : PreProcess2()", "", "5" }, message);
        }

        [Fact]
        public void ErrorWithoutContextOrSessionManagerIsDropped()
        {
            var screenClass = (rtsupdpermaeddpee)screen;
            var manager = new SessionManager();
            // With no current context the first call has no session to reach; the test only
            // requires that it returns without throwing.
            HttpContext.Current = null;
            screenClass.FillMessageObject("rtsupdpermaeddpee : PreProcess1()", "ILBO0011", "failed");
            // A session now exists, but the manager sits under "OtherManager", so the lookup by
            // "SessionManager" finds nothing.
            NewSession()["OtherManager"] = manager;
            screenClass.FillMessageObject("rtsupdpermaeddpee : PreProcess1()", "ILBO0011", "failed");
            // Reaching this line also shows that neither FillMessageObject call threw.
            Assert.Empty(((Message)manager.GetMessageObject()).Messages);
        }
    }
}
