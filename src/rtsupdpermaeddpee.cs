/*
 * Implements the IILBO, IContext and IIlboCallOut interfaces in one class whose members do no work
 * of their own. Each one either does nothing or returns a fixed value: null from GetControl and
 * GetVariable, the empty string from GetDataItem and GetDisplayURL, 1 from GetDataItemInstances,
 * and true from the bool members. Apart from the four Constructor hooks and FillMessageObject
 * itself, each body sits in a try block. Its catch builds a label from the method name and
 * arguments and passes it, with an ILBO error number, to FillMessageObject. FillMessageObject
 * looks up the session manager in the current HTTP session and adds the message to that manager's
 * message object. Afterwards most catches rethrow a new Exception that wraps the caught one, but
 * the PerformTask hooks return false instead, and suffixed hook groups share the error number of
 * the matching interface member.
 */
using System;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;
using System.Xml;
using System.Web;


namespace rtsupedtdper_
{
    /// <summary>
    /// ILBO Class to update UI controls.
    /// </summary>
    public class rtsupdpermaeddpee : IILBO, IContext, IIlboCallOut
    {
        #region Auto Generated Control Methods
        
        
        
        #endregion Auto Generated Control Methods

        /// <summary>
        /// Fetches the Control object corresponding to the variable name in the ILBO and returns it to the Framework. The script file would then manipulate the object thus updating
        /// the control on the screen.
        /// 
        /// </summary>
        /// <param name="sControlID">Passed by the Framework to the ILBO and is the variable name of the Control object which will then be manipulated in the ILBO.</param>
        /// 
        /// <returns>Returns a IControl object which would then be manipulated by the FW to push the updates to the Client.</returns>
        public IControl GetControl(string sControlID)
        {
            // Returns null for every sControlID, so no control object is ever produced here; the
            // catch only runs if code placed in this try block throws.
            try
            {
                return null;
                
            }
            catch (Exception ex)
            {
                // The label puts the requested control id in quotes after the method name, so the
                // failing id can be read from the message text; ILBO0004 is also used by the three
                // GetControl hooks.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);

                // The new exception copies the original message and keeps the caught exception as
                // InnerException, so the first stack trace is still reachable after the rethrow.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Allows the execution of custom logic to be added in the retrieval of the value from the control if the Control is of type DataField. In the case that the custom logic is not to be
        /// provided, the instance of the DataField will be looked up by the Framework by a reverse mapping.
        /// </summary>
        /// <param name="sLinkID">Passed by the Framework to the ILBO</param>
        /// <param name="sDataItemName">Passed by the FW and is the SQL table field name corresponding to the control</param>
        /// <param name="nInstance">Passed by the Framework the instance of the DataField stored in the scroll</param>
        /// <returns>The value from the LBO</returns>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            // Nothing is looked up: the same empty string comes back for every link, data item
            // name and instance number.
            try
            {
                return "";
                
            }
            catch (Exception ex)
            {
                // nInstance is a long and is appended without quotes, while both strings are
                // quoted; for sLinkID "a", sDataItemName "b" and nInstance 3 the label ends
                // GetDataItem(sLinkID = "a", sDataItemName = "b", nInstance = 3).
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                // Same wrapping as the other catches: the original message is reused and the
                // caught exception becomes the inner exception.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Allows the execution of custom logic to be added in the updation of the database value from the control if the Control is of type DataField. In the case that the custom logic is not to be
        /// provided, the instance of the DataField will be looked up by the Framework by a reverse mapping.
        /// </summary>
        /// <param name="sLinkID">Passed by the Framework to the ILBO</param>
        /// <param name="sDataItemName">Passed by the FW and is the SQL table field name corresponding to the control</param>
        /// <param name="nInstance">Passed by the Framework the instance of the DataField stored in the scroll</param>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            // The try block is empty, so sValue is accepted and dropped for every link, item and
            // instance, and nothing is stored.
            try
            {
                
                
            }
            catch (Exception ex)
            {
                // The label embeds sValue verbatim between quotes, so the value that was being
                // written appears in full in the logged message text.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \""+ sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue +"\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
                             
        /// <summary>
        /// Allows for updation of the passed XML data. This method is important in the case that the Data Checkers are wanting to update the existing XML data in the screen with a
        /// new XML. This method allows the DC's to pass back the new XML which would then be rendered by the Framework. This method is called by the Framework before the rendering
        /// XML is passed off to the User Controls.
        /// </summary>
        /// <param name="nodeScreenInfo">The XMLNode containing the metada information for the screen</param>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            // Nothing here reads or changes nodeScreenInfo, so the XML passed in is left exactly
            // as it arrived for every tab name.
            try
            {
            }
            catch (Exception ex)
            {
                // The whole node is serialised through OuterXml into the label, so the logged text
                // grows with the size of the screen description.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        
        /// <summary>
        /// Allows the execution of custom logic to be added in the retrieval of the value from the variable. In the case that the custom logic is not to be
        /// provided, the variable object will be returned by the default code.
        /// </summary>
        /// <param name="sVariable">Passed by the Framework to the ILBO</param>
        /// <returns>The variable object (IGlobalVariable)</returns>
        public IGlobalVariable GetVariable(string sVariable)
        {
            // Hands back null for every variable name; the overload further down that takes the
            // name by ref also returns null.
            try
            {
                return null;

            }
            catch (Exception ex)
            {
                // Logged under ILBO0008, the same number the by-ref GetVariable overload uses in
                // its catch.
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Reports success for every control, event and details string and never supplies a target
        /// address; unlike the PerformTask hooks, its catch rethrows instead of returning false.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // The out parameter is assigned before the try block, so it already holds the empty
            // string on the normal return path and C# sees it as definitely assigned at the
            // return.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                // All three event arguments are quoted in the label; ILBO0009 is shared with all
                // six PerformTask hooks below.
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// Allows the execution of custom logic to be added in the getting the instances of the DataItem value from the control if the Control is of type DataField. In the case that the custom logic is not to be
        /// provided, the instance of the DataField will be looked up by the Framework by a reverse mapping.
        /// </summary>
        /// <param name="sLinkID">Passed by the Framework to the ILBO</param>
        /// <param name="sDataItemName">Passed by the FW and is the SQL table field name corresponding to the control</param>
        /// <returns>Returns the number instances present</returns>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            // No counting takes place; the result does not depend on sLinkID or sDataItemName.
            try
            {

                // Reports exactly one instance for every link and data item name, the same value
                // the three GetDataItemInstances hooks return.
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Reports success without doing any work; its catch logs under ILBO0011, the number shared
        /// with the three PreProcess1 hooks.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Reports success without doing any work; ILBO0012 in its catch is shared with the four
        /// PreProcess2 hooks.
        /// </summary>
        public bool PreProcess2()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Reports success without doing any work; ILBO0013 in its catch is shared with the four
        /// PreProcess3 hooks.
        /// </summary>
        public bool PreProcess3()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Empty body, so no control is reset; failures would be logged under ILBO0002, the number
        /// the ResetControls hooks also use.
        /// </summary>
        public void ResetControls()
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        
        /// <summary>
        /// Leaves nodeScreenInfo untouched for every tab; a failure would be logged under ILBO0016
        /// together with the node's full XML.
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
                
                
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Ignores the tab, the task and the node; the catch label carries all three, with the node
        /// serialised through OuterXml, under ILBO0017.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns the empty string for every tab name, so no display address is supplied by this
        /// class.
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Stores nothing: both the name and the value are dropped, so a later GetContextValue does
        /// not see what was set here.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {
               
                
            }
            catch (Exception ex)
            {
                // sContextValue is concatenated without quotes, which calls its ToString; in C# a
                // null value contributes nothing to the text, leaving the label ending in
                // "sContextValue = )".
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Does not consult any store; the answer is the same for every sContextName.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
            try
            {
                
                
                // Returns the boxed Boolean true for every name, whereas the three GetContextValue
                // hooks return null.
                return true;
                 
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
  

        #region ILBO FrmWrk Reqd Extnd Enhancemt
        /// <summary>
        /// Returns true; the Hashtable is passed by ref, so if a body assigned a different table to
        /// htContextItems, the caller would see that table afterwards.
        /// </summary>
        public bool Constructor_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
               
                return true;
            }
            catch (Exception ex)
            {
               
                // Unlike the other catches, the Constructor hooks rethrow without calling
                // FillMessageObject, so nothing is added to the session message object for them.
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true and leaves the context table as received.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
                return true;
            }
            catch (Exception ex)
            {
               
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true and leaves the context table as received; its catch, like the other
        /// Constructor hooks, only rethrows.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
               
                return true;
            }
            catch (Exception ex)
            {
               
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Last of the four Constructor hooks; it also returns true and does not log on failure.
        /// </summary>
        public bool Constructor_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
               
                return true;
            }
            catch (Exception ex)
            {
               
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The three InitializeControls hooks share ILBO0001 and the label InitializeControls(), so
        /// the message text is the same whichever of them failed.
        /// </summary>
        public void InitializeControls_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Empty body; same error number and label as InitializeControls_Start.
        /// </summary>
        public void InitializeControls_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// The exception arrives by ref as exx while the catch variable is ex, so the logged
        /// message is that of the newly caught exception, not of exx.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref System.Collections.Hashtable htContextItems,ref Exception exx)
        {
            try
            {
               
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        
        /// <summary>
        /// The three ResetControls hooks share ILBO0002 and the label ResetControls() with the
        /// plain ResetControls method.
        /// </summary>
        public void ResetControls_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Empty body; logs under ILBO0002 like the other ResetControls members.
        /// </summary>
        public void ResetControls_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// exx is the exception passed in; the catch logs ex, the one raised inside this body.
        /// </summary>
        public void ResetControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception exx)
        {
            try
            {
               
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The four AddViewInfo hooks all log under ILBO0003 with the label AddViewInfo().
        /// </summary>
        public void AddViewInfo_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// The session manager and the session context are passed by ref alongside the context
        /// table; this body leaves all three as they are.
        /// </summary>
        public void AddViewInfo_After_Context(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Empty body; ISManager and ISMContext keep whatever the caller passed in.
        /// </summary>
        public void AddViewInfo_End(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
               
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// The incoming exception is exx, while the catch variable is ex, so the log carries the
        /// message of an exception thrown in this body.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// Returns null for every id; sControlID is passed by ref, so assigning to it here would
        /// change the id the caller holds afterwards.
        /// </summary>
        public IControl GetControl_Start(ref System.Collections.Hashtable htContextItems, ref string sControlID)
        {
            try
            {

                return null;

            }
            catch (Exception ex)
            {
                // Logs under ILBO0004, the number the plain GetControl also uses.
                FillMessageObject("rtsupdpermaeddpee : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);

                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns null for every id, like GetControl_Start.
        /// </summary>
        public IControl GetControl_End(ref System.Collections.Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;

            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);

                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns null whatever exception arrives in exx.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                return null;

            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);

                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// Returns the empty string; all three item arguments are passed by ref, so a body could
        /// rewrite the link, item name or instance seen by the caller.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return "";

            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns the empty string for every link, item and instance.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns the empty string whatever exception arrives in exx; the catch logs the caught ex
        /// under ILBO0005.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return "";

            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns one instance for every link and item name, matching the plain
        /// GetDataItemInstances.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

                return 1;

            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }


        }
        /// <summary>
        /// Returns 1 for every input; the label in its catch has no instance argument because this
        /// group receives none.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

                
                return 1;

            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }


        }
        /// <summary>
        /// Returns 1 whatever exception arrives in exx.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return 1;

            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }


        }

        /// <summary>
        /// Empty body; sValue arrives by ref, so an assignment here would change the value the
        /// caller goes on to use.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Empty body; logs under ILBO0007 with all four item arguments in the label.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Here the parameter is named ex and the catch variable exx, the reverse of other hooks,
        /// so exx.Message is the message of the exception caught in this body.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("rtsupdpermaeddpee : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// By-ref overload of GetVariable that also takes the context table; returns null for every
        /// name.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);

                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// PerformTask hooks differ from the rest: their catch logs under ILBO0009 and then returns
        /// false rather than rethrowing, so a failure inside them comes back as a false result.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems)
        {
            // Assigned before the try block so that both returns, true from the try and false from
            // the catch, leave sTargetURL as the empty string.
            sTargetURL = "";
            try
            {
                return true;
                
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);

              
                // Returning false here is the only way this hook reports failure; no exception
                // leaves it.
                return false;
            }

        }

        /// <summary>
        /// Receives the session context, session manager, message object, screen launcher and data
        /// broker by ref, and returns true without touching any of them.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
                
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                // Same as the other PerformTask hooks: log, then return false instead of
                // rethrowing.
                return false;
            }

        }
        /// <summary>
        /// Returns true with an empty target address; all interface arguments keep the values the
        /// caller passed.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
                
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }

        }
        /// <summary>
        /// bServiceResult is passed by ref; this body returns true whatever its value and leaves it
        /// unchanged.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker,ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
               
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }

        }
        /// <summary>
        /// Also takes bServiceResult by ref and returns true regardless of it, with an empty target
        /// address.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
               
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }

        }
        /// <summary>
        /// The incoming exception is ex and the catch variable exx; the body returns true and the
        /// catch returns false after logging exx.Message.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;

            }
            catch (Exception exx)
            {
                FillMessageObject("rtsupdpermaeddpee : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }

        }

        /// <summary>
        /// The four UpdateScreenData hooks log under ILBO0010 and serialise the whole node into the
        /// label, as the plain UpdateScreenData does.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Empty for every tab name; nodeScreenInfo is passed by ref, so replacing it here would
        /// hand the caller a different node.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Empty body; the node and the tab name leave as they came in.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Logs exx, the exception caught in this body; ex, the parameter, is the one handed in.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("rtsupdpermaeddpee : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }


        /// <summary>
        /// Returns true; the PreProcess1 hooks share ILBO0011 and the label PreProcess1().
        /// </summary>
        public bool PreProcess1_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
               
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true with the context table unchanged.
        /// </summary>
        public bool PreProcess1_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true whatever exception arrives in ex; a new failure is logged from exx.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {
               
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("rtsupdpermaeddpee : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true; the PreProcess2 hooks share ILBO0012 and the label PreProcess2().
        /// </summary>
        public bool PreProcess2_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
               
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true with the context table unchanged.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true with the context table unchanged.
        /// </summary>
        public bool PreProcess2_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true whatever exception arrives in ex.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {
               
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("rtsupdpermaeddpee : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }


        /// <summary>
        /// Returns true; the PreProcess3 hooks share ILBO0013 and the label PreProcess3().
        /// </summary>
        public bool PreProcess3_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : PreProcess3()", "ILBO0013", ex.Message);

                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true with the context table unchanged.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true with the context table unchanged.
        /// </summary>
        public bool PreProcess3_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true whatever exception arrives in ex.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("rtsupdpermaeddpee : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns null for every name, unlike the plain GetContextValue, which returns true.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns null for every name; the context table is not read.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns null whatever exception arrives in ex; failures log under ILBO0014.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("rtsupdpermaeddpee : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }


        /// <summary>
        /// Empty body; sContextValue is an object passed by ref, so the caller keeps whatever value
        /// it passed.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Empty body; the unquoted value in the label is rendered through its ToString, as in the
        /// plain SetContextValue.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Logs exx, caught in this body, under ILBO0015; the parameter ex is the exception handed
        /// in.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("rtsupdpermaeddpee : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }


        /// <summary>
        /// The GetScreenData hooks share ILBO0016 and put the node's full XML into the label.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        
        /// <summary>
        /// Empty body; the node passed by ref is left as received.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Empty body; any new failure is logged from exx.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("rtsupdpermaeddpee : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }


        /// <summary>
        /// GetTaskData hooks take no context Hashtable, unlike most other hook groups, so only the
        /// tab, task and node are passed in.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Empty body; logs under ILBO0017 with tab, task and serialised node in the label.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// The incoming exception is ex; the catch logs exx, raised inside this body.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("rtsupdpermaeddpee : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }


        /// <summary>
        /// Returns the empty string for every tab, matching the plain GetDisplayURL.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {

                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns the empty string; the tab name passed by ref is left unchanged.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns the empty string whatever exception arrives in ex.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("rtsupdpermaeddpee : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }


        /// <summary>
        /// ExecuteService hooks take only the service name by ref and return true; they log under
        /// ILBO0019, a number no interface member in this class uses.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {
                
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true for every service name.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {
                
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtsupdpermaeddpee : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true whatever exception arrives in ex; a failure here is logged from exx and
        /// rethrown.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {
               
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("rtsupdpermaeddpee : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        #endregion



#region Raise Error
        /// <summary>
        /// This function fill the error object with the error details.
        /// </summary>
        /// <param name="sMethod"></param>
        /// <param name="sErrNumber"></param>
        /// <param name="sErrMessage"></param>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // The whole lookup sits in a try with an empty catch, so a missing HTTP context or
            // session, a wrongly typed entry or a failing AddMessage is swallowed, and the calling
            // catch still goes on to its rethrow or its return false.
            try
            {
                // HttpContext.Current is null outside a request and Session can be null, and the
                // direct cast raises InvalidCastException for any other stored type; each case
                // ends in the empty catch below.
                ISessionManager isSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                // Messages are added to whatever object the session manager returns here; this
                // class keeps no reference to it between calls.
                IMessage msg = isSessionManager.GetMessageObject();

                // Argument order is error number, message text, method label, an empty string and
                // the fixed value "5"; callers pass the label first, so the order differs from
                // this method's own parameters.
                msg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            {
            }
        }

        #endregion

 
      
       
    }
}
