/*
 * Turns presses on a clickable element into writes of a boolean online variable named by
 * VariableName. A host sets the fields through SetValuesGeneric and routes mouse events through
 * ExecuteGeneric to the base class handlers. ApplyState and ReleaseState each call EnsureVariable
 * first, which registers and resumes the variable on demand. Then, if it reports good, they write
 * the pressed state, inverted or as is, as a string. ResetVariables releases the variable and
 * drops the reference, so the next EnsureVariable registers it again. SetPressed stores a flag
 * that IsHit later returns.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs
{
    using System;
    using System.Collections;
    
    public class BoolVariableInput : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ClickInputBase, PELTELOR.ElreVia.ConvertedIECCode.IVariableResetter, PELTELOR.ElreVia.VisuGenerated.IComplexInputGenericAccess, PELTELOR.ElreVia.VisuGenerated.IGenericAccess
    {
        /// <summary>
        /// Compared with the context's Visuelembase.Elements.Null value, not with C# null, to
        /// decide whether registration is still needed.
        /// </summary>
        public PELTELOR.ElreVia.VisuGenerated.IVisuOnlineVariable OnlineVariable;
        /// <summary>
        /// Written only by SetPressed and read back by IsHit; it is not used when values are
        /// written.
        /// </summary>
        public bool Forced;
        /// <summary>
        /// Name handed to the online manager at registration; changing it later has no effect until
        /// ResetVariables clears OnlineVariable.
        /// </summary>
        public string VariableName;

        /// <summary>
        /// The cast throws InvalidCastException unless the context is a __GlobalContext; Prepare
        /// then runs __init, so a new instance starts with empty fields.
        /// </summary>
        public BoolVariableInput(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : 
                base(GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            this.Prepare(false, false, GlobalContext);
        }
        
        /// <summary>
        /// The base state is reset before this class's own three fields; every Prepare call goes
        /// through here.
        /// </summary>
        public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            base.__init(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            this.OnlineVariable = null;
            this.Forced = false;
            this.VariableName = "";
        }
        
        /// <summary>
        /// The copy is built with the context constructor and then overwritten by __MOVE, so it
        /// refers to the same OnlineVariable object as the original rather than registering its
        /// own.
        /// </summary>
        public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput deepcopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput(GlobalContext);
            deepcopy.__MOVE(this, GlobalContext);
            return deepcopy;
        }

        /// <summary>
        /// The cast throws if obj is not a BoolVariableInput; both inherited and own fields are
        /// copied.
        /// </summary>
        public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput tmpMoveObj = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput)(obj));
            this.OwningElement = tmpMoveObj.OwningElement;
            this.IsPressed = tmpMoveObj.IsPressed;
            this.IsLatched = tmpMoveObj.IsLatched;
            this.IsInvalid = tmpMoveObj.IsInvalid;
            this.OnlineVariable = tmpMoveObj.OnlineVariable;
            this.Forced = tmpMoveObj.Forced;
            this.VariableName = tmpMoveObj.VariableName;
        }

        #region IComplexInputGenericAccess Members

        /// <summary>
        /// Keys must be boxed Int64 values, because a Hashtable matches keys with Equals and a
        /// boxed Int32 with the same number does not equal a boxed Int64. A missing key leaves that
        /// field as it is. The first failing cast stops the rest: if the string key holds "X" and
        /// the IsPressed key holds a string, VariableName becomes "X", the cast to bool throws,
        /// IsLatched is skipped and the id and value are printed.
        /// </summary>
        public void SetValuesGeneric(System.Collections.Hashtable values)
        {
            Int64 id = 0;
            object tempObject = null;
            try
            {
                id = 1186196937;
                if (values.ContainsKey((id))) {
                    tempObject = values[(id)];
                    this.VariableName = ((string)(tempObject));
                }
                id = 1329445385;
                if (values.ContainsKey((id))) {
                    tempObject = values[(id)];
                    this.IsPressed = ((bool)(tempObject));
                }
                id = 3779583253;
                if (values.ContainsKey((id))) {
                    tempObject = values[(id)];
                    this.IsLatched = ((bool)(tempObject));
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Invalid assignment: id = " + id + ", value = " + tempObject);
                System.Console.WriteLine(ex.StackTrace);
            }
        }

        /// <summary>
        /// The method name is lowercased, so "OnMouseDown" and "onmousedown" match alike, and an
        /// unknown name does nothing. A missing parameter key yields null from the Hashtable and is
        /// passed on as null. A null method name or a failing cast is caught and only its stack
        /// trace is printed.
        /// </summary>
        public void ExecuteGeneric(String stMethod, System.Collections.Hashtable htParameters, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            try
            {
                stMethod = stMethod.ToLowerInvariant();
                if (stMethod.Equals("onmousedown"))
                {
                    PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientdata = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)(htParameters["pclientdata"]));
                    PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC owner = ((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)(htParameters["iveowning"]));
                    this.HandleMouseDown(clientdata, owner, GlobalContext);
                }
                else if (stMethod.Equals("onmouseup"))
                {
                    // Mouse up passes only the client data; the owning element is not read for
                    // this event.
                    PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientdata = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)(htParameters["pclientdata"]));
                    this.HandleMouseUp(clientdata, GlobalContext);
                }
                else if (stMethod.Equals("onmouseenter"))
                {
                    PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientdata = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)(htParameters["pclientdata"]));
                    PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC owner = ((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)(htParameters["iveowning"]));
                    this.HandleMouseEnter(clientdata, owner, GlobalContext);
                }
                else if (stMethod.Equals("onmouseleave"))
                {
                    PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientdata = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)(htParameters["pclientdata"]));
                    PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC owner = ((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)(htParameters["iveowning"]));
                    this.HandleMouseLeave(clientdata, owner, GlobalContext);
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.StackTrace);
            }
        }

        #endregion


        #region __IElement Members

        /// <summary>
        /// Both flags are ignored, and the result is always false even after the fields are reset.
        /// </summary>
        public override bool Prepare(bool firstFlag, bool secondFlag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            bool IsSuccess = false;
            return IsSuccess;
        }

        /// <summary>
        /// Always returns false, whatever the flag or context.
        /// </summary>
        public override bool CheckReady(bool secondFlag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool IsSuccess = false;
            return IsSuccess;
        }

        #endregion

        #region IVariableResetter Members

        /// <summary>
        /// Release is called only when a registration exists; OnlineVariable is set to null
        /// afterwards in either case.
        /// </summary>
        public virtual void ResetVariables(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            if ((this.OnlineVariable != __GlobalContext.Visuelembase.Elements.Null))
            {
                this.OnlineVariable.Release(GlobalContext);
            }
            OnlineVariable = null;
        }

        #endregion

        /// <summary>
        /// Intentionally performs no action; an online variable that was registered stays
        /// registered until ResetVariables runs.
        /// </summary>
        public override void Detach(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }

        /// <summary>
        /// Registers under OwningElement and VariableName and then resumes the new variable, so
        /// these two fields must be set first; an existing registration is kept.
        /// </summary>
        public virtual void EnsureVariable(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            if ((this.OnlineVariable == __GlobalContext.Visuelembase.Elements.Null))
            {
                this.OnlineVariable = __GlobalContext.Visuelembase.Runtime.OnlineManager.RegisterVariable(this.OwningElement, this.VariableName, GlobalContext);
                this.OnlineVariable.Resume(GlobalContext);
            }
        }
        /// <summary>
        /// Writes the pressed state as is: with IsPressed true, IsInvalid becomes true and
        /// BOOL_TO_STRING(true) is written. If the variable is missing or not good, nothing is
        /// written and IsInvalid keeps its old value. The result is always false.
        /// </summary>
        public override bool ReleaseState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            bool IsSuccess = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString tempString = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            EnsureVariable(GlobalContext);
            if ((this.OnlineVariable != __GlobalContext.Visuelembase.Elements.Null) && this.OnlineVariable.IsGood(GlobalContext))
            {
                this.IsInvalid = this.IsPressed;
                tempString.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.BOOL_TO_STRING(this.IsInvalid));
                this.OnlineVariable.WriteValueAsString(tempString.GetString(), GlobalContext);
            }
            return IsSuccess;
        }
        /// <summary>
        /// Mirror of ReleaseState with the value inverted: with IsPressed true, IsInvalid becomes
        /// false and BOOL_TO_STRING(false) is written.
        /// </summary>
        public override bool ApplyState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            bool IsSuccess = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString tempString = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            EnsureVariable(GlobalContext);
            if ((this.OnlineVariable != __GlobalContext.Visuelembase.Elements.Null) && this.OnlineVariable.IsGood(GlobalContext))
            {
                this.IsInvalid = !this.IsPressed;
                tempString.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.BOOL_TO_STRING(this.IsInvalid));
                this.OnlineVariable.WriteValueAsString(tempString.GetString(), GlobalContext);
            }
            return IsSuccess;
        }

        /// <summary>
        /// The client data is ignored; only the pressed argument is stored, and the result is
        /// always false.
        /// </summary>
        public override bool SetPressed(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, bool pressed, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool IsSuccess = false;
            this.Forced = pressed;
            return IsSuccess;
        }
        /// <summary>
        /// Reports the flag last stored by SetPressed, regardless of the client data.
        /// </summary>
        public override bool IsHit(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool IsSuccess = false;
            IsSuccess = this.Forced;
            return IsSuccess;
        }
    }
}
