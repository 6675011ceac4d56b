/*
 * Builds the control tree and the HTML for the Search page on top of the inherited Search class,
 * placing its content into a master page through two named content templates. The constructor does
 * one-time static setup of a shared string resource and file-dependency list. FrameworkInitialize
 * then points the page at that resource, builds the tree and registers the dependencies. The
 * second content template creates 22 controls in a fixed order, and its render method writes
 * static markup between them, finding each control by its position in that order. The event
 * handlers wired here are inherited, and client script written during rendering posts back using
 * the controls' client IDs.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    
    
    /// <summary>
    /// Serves requests directly as an IHttpHandler while inheriting the page logic and event
    /// handlers from Search, so every handler named below must exist in that base class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class search_aspx : global::Search, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time static setup in the constructor. It is set to true only after both
        /// the resource and the dependency list are stored, so an exception in ReadStringResource
        /// leaves it false and the next instance tries again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's embedded string resource. The offset and length pairs passed to
        /// CreateResourceBasedLiteralControl and WriteUTF8ResourceString index into it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped dependency list shared by every instance. FrameworkInitialize adds it to each
        /// page so changes to any listed file invalidate the compiled page.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the page's virtual path on every instance, then fills the shared statics only for
        /// the first instance that gets past the flag check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public search_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Search.aspx";
            if ((ASP.search_aspx.@__initialized == false)) {
                ASP.search_aspx.@__stringResource = this.ReadStringResource();
				// The array has exactly 18 slots, indices 0 to 17; adding a dependency without
				// raising the size makes the next assignment throw IndexOutOfRangeException.
				dependencies = new string[18];
                dependencies[0] = "~/Controls/PopUpOfficeDescription.ascx.cs";
                dependencies[1] = "~/Controls/ProfessionalItemRow_2.ascx";
                dependencies[2] = "~/Controls/LoginRegister.ascx";
                dependencies[3] = "~/MainMaster_New.master.cs";
                dependencies[4] = "~/Controls/LoginRegister.ascx.cs";
                dependencies[5] = "~/Default.aspx.cs";
                dependencies[6] = "~/Controls/CreateUser.ascx.cs";
                dependencies[7] = "~/MainMaster_New.master";
                dependencies[8] = "~/Main.master.cs";
                dependencies[9] = "~/Main.master";
                dependencies[10] = "~/Controls/ProfessionalItemRow_2.ascx.cs";
                dependencies[11] = "~/Search.aspx.cs";
                dependencies[12] = "~/Controls/UserProfile.ascx";
                dependencies[13] = "~/Controls/CreateUser.ascx";
                dependencies[14] = "~/Controls/PopUpOfficeDescription.ascx";
                dependencies[15] = "~/default.aspx";
                dependencies[16] = "~/Search.aspx";
                dependencies[17] = "~/Controls/UserProfile.ascx.cs";
                // The list is wrapped once and kept, so each later request reuses the same object
                // instead of rebuilding it.
                ASP.search_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.search_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 is about 347 days (30000000 / 86400). It is
            // assigned in the constructor, so it runs for every new page instance, not only the
            // first.
            this.Server.ScriptTimeout = 30000000;
        }

#line hidden
#line default

#line 1 "..\..\Search.aspx"

#line default
#line hidden

        /// <summary>
        /// Fills the "head" placeholder with one literal and no server controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
  System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			// Takes the first 473 characters of the resource, offsets 0 to 472; the render method
			// below continues at offset 473, so the segments must stay contiguous.
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(this.CreateResourceBasedLiteralControl(0, 473, true)));
		
}

        /// <summary>
        /// Creates the category list. DataTextField "name" and DataValueField "id" mean any data
        /// bound to it must expose those two fields, or DataBind throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlDropDownCategories() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();

#line 34 "..\..\Search.aspx"
// The inherited field is assigned first, so base-class code reaches this exact instance once the
// template has been instantiated.
this.DropDownCategories = @__ctrl;

#line default
#line hidden
#line 34 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden
#line 34 "..\..\Search.aspx"
// The stylesheet skin is applied before the explicit settings below, so those settings override
// anything the skin sets.
@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

#line default
#line hidden
#line 34 "..\..\Search.aspx"
@__ctrl.ID = "DropDownCategories";

#line default
#line hidden
#line 34 "..\..\Search.aspx"
@__ctrl.DataTextField = "name";

#line default
#line hidden
#line 34 "..\..\Search.aspx"
@__ctrl.DataValueField = "id";

#line default
#line hidden
#line 34 "..\..\Search.aspx"
// AutoPostBack makes a selection change submit the form at once, and SelectedIndexChanged then
// runs during postback event handling.
@__ctrl.AutoPostBack = true;

#line default
#line hidden
#line 34 "..\..\Search.aspx"
@__ctrl.SelectedIndexChanged += new System.EventHandler(this.DropDownCategories_SelectedIndexChanged);

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the reason list with the same "name" and "id" binding and the same immediate
        /// postback on change as the category list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlDropDownReason() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();

#line 45 "..\..\Search.aspx"
this.DropDownReason = @__ctrl;

#line default
#line hidden
#line 45 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden
#line 45 "..\..\Search.aspx"
@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

#line default
#line hidden
#line 45 "..\..\Search.aspx"
@__ctrl.ID = "DropDownReason";

#line default
#line hidden
#line 45 "..\..\Search.aspx"
@__ctrl.DataTextField = "name";

#line default
#line hidden
#line 45 "..\..\Search.aspx"
@__ctrl.DataValueField = "id";

#line default
#line hidden
#line 45 "..\..\Search.aspx"
@__ctrl.AutoPostBack = true;

#line default
#line hidden
#line 45 "..\..\Search.aspx"
@__ctrl.SelectedIndexChanged += new System.EventHandler(this.DropDownReason_SelectedIndexChanged);

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the address box. AutoPostBack submits the form when the text changes and the box
        /// loses focus, and TextAddress_TextChanged then runs on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlTextBoxAddress() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

#line 51 "..\..\Search.aspx"
this.TextBoxAddress = @__ctrl;

#line default
#line hidden
#line 51 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden
#line 51 "..\..\Search.aspx"
@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

#line default
#line hidden
#line 51 "..\..\Search.aspx"
@__ctrl.ID = "TextBoxAddress";

#line default
#line hidden
#line 51 "..\..\Search.aspx"
@__ctrl.AutoPostBack = true;

#line default
#line hidden
#line 51 "..\..\Search.aspx"
@__ctrl.TextChanged += new System.EventHandler(this.TextBoxAddress_TextChanged);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the start-time box. Without AutoPostBack, its TextChanged fires only on some
        /// other postback that carries a changed value, such as the one the slider's stop callback
        /// in the render method starts with this box's client ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlstartTimeTxtBox() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

#line 63 "..\..\Search.aspx"
this.startTimeTxtBox = @__ctrl;

#line default
#line hidden
#line 63 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden
#line 63 "..\..\Search.aspx"
@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

#line default
#line hidden
#line 63 "..\..\Search.aspx"
@__ctrl.ID = "startTimeTxtBox";

#line default
#line hidden
#line 63 "..\..\Search.aspx"
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-size: 10px; text-align: center;border: 0; color: #333333; width:50px;");

#line default
#line hidden
#line 63 "..\..\Search.aspx"
// TextChanged is raised by comparing the posted value with the previous one, so it fires in any
// postback where the text changed, whichever control caused it.
@__ctrl.TextChanged += new System.EventHandler(this.startTimeTxtBox_TextChanged);

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the finish-time box. The slider writes into it while dragging, but the stop
        /// callback names only the start box as the target; this box's TextChanged still fires in
        /// that same postback if its value changed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlfinishTimeTxtBox() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

#line 77 "..\..\Search.aspx"
this.finishTimeTxtBox = @__ctrl;

#line default
#line hidden
#line 77 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden
#line 77 "..\..\Search.aspx"
@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

#line default
#line hidden
#line 77 "..\..\Search.aspx"
@__ctrl.ID = "finishTimeTxtBox";

#line default
#line hidden
#line 77 "..\..\Search.aspx"
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border-style: none; border-color: inherit; border-width: 0; font-size: 10px; text" +
            "-align: center; color: #333333; width:50px; height: 15px;");

#line default
#line hidden
#line 77 "..\..\Search.aspx"
@__ctrl.TextChanged += new System.EventHandler(this.finishTimeTxtBox_TextChanged);

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the starting-date box. The datepicker script writes the chosen date into it as
        /// mm/dd/yy and then posts back naming this box, which triggers selectedDate_TextChanged
        /// when the value differs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlselectedDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

#line 88 "..\..\Search.aspx"
this.selectedDate = @__ctrl;

#line default
#line hidden
#line 88 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden
#line 88 "..\..\Search.aspx"
@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

#line default
#line hidden
#line 88 "..\..\Search.aspx"
@__ctrl.ID = "selectedDate";

#line default
#line hidden
#line 88 "..\..\Search.aspx"
@__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(140);

#line default
#line hidden
#line 88 "..\..\Search.aspx"
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float:right;margin-right:11px;");

#line default
#line hidden
#line 88 "..\..\Search.aspx"
@__ctrl.TextChanged += new System.EventHandler(this.selectedDate_TextChanged);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the day label for each week-day item: two fixed strings with one data-bound slot
        /// between them, written in the order static 0, bound 0, static 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control3() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
#line hidden
            // The arguments give two static strings and one bound string. An item "Mon" renders as
            // whitespace, then <label class="days">Mon&nbsp </label>, then whitespace.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);

#line 140 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden
#line 140 "..\..\Search.aspx"
@__ctrl.SetStaticString(0, "\r\n\t\t\t\t\t\t\t<label class=\"days\">");

#line default
#line hidden
#line 142 "..\..\Search.aspx"
@__ctrl.SetStaticString(1, "&nbsp </label>\r\n\t\t\t\t\t\t\t");

#line default
#line hidden
#line 140 "..\..\Search.aspx"
// The bound slot is filled only when the repeater data-binds, during DataBinding; before that the
// label renders with nothing between the fixed parts.
@__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control3);

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the label's single bound slot from the current repeater item.
        /// </summary>
        public void @__DataBind__control3(object sender, System.EventArgs e) {
			System.Web.UI.WebControls.RepeaterItem Container;
			System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
			// The cast to RepeaterItem requires this literal to sit directly inside a Repeater
			// item template, or an InvalidCastException follows.
			Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));

#line 140 "..\..\Search.aspx"
// DataItem is cast to string, so the repeater's data source must yield strings; any other item
// type throws InvalidCastException, and a null item passes through as null.
target.SetDataBoundString(0, System.Convert.ToString(((string)(Container.DataItem)), System.Globalization.CultureInfo.CurrentCulture));

#line default
#line hidden
	}

        /// <summary>
        /// Creates one check box per week-day item. Every item uses the ID "CheckBoxDay", which
        /// stays unique on the client because each RepeaterItem is its own naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control4() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();

#line 141 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden
#line 141 "..\..\Search.aspx"
@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

#line default
#line hidden
#line 141 "..\..\Search.aspx"
@__ctrl.ID = "CheckBoxDay";

#line default
#line hidden
#line 143 "..\..\Search.aspx"
// Starts checked when it is created; on a postback the posted state is loaded afterward and
// replaces this value.
@__ctrl.Checked = true;

#line default
#line hidden
#line 141 "..\..\Search.aspx"
@__ctrl.AutoPostBack = true;

#line default
#line hidden
#line 143 "..\..\Search.aspx"
@__ctrl.CheckedChanged += new System.EventHandler(this.CheckBoxDay_CheckedChanged);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Item template for the week-day repeater. It fills each item in the order label literal,
        /// check box, trailing whitespace, so the check box is at position 1 in the item's
        /// controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

#line 140 "..\..\Search.aspx"
System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control3();

#line default
#line hidden
#line 140 "..\..\Search.aspx"
__parser.AddParsedSubObject(@__ctrl1);

#line default
#line hidden

#line 141 "..\..\Search.aspx"
System.Web.UI.WebControls.CheckBox @__ctrl2 = this.__BuildControl__control4();

#line default
#line hidden
#line 141 "..\..\Search.aspx"
__parser.AddParsedSubObject(@__ctrl2);

#line default
#line hidden
#line 140 "..\..\Search.aspx"
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));

#line default
#line hidden
        }
        
        /// <summary>
        /// Creates the week-day repeater. Its template runs once per data item on DataBind, and
        /// again on postback for the items recorded in view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlRepeaterWeekDays() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();

#line 131 "..\..\Search.aspx"
this.RepeaterWeekDays = @__ctrl;

#line default
#line hidden
#line 131 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden

#line 131 "..\..\Search.aspx"
// Wrapping the build method in CompiledTemplateBuilder lets the repeater instantiate it into each
// new RepeaterItem.
@__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));

#line default
#line hidden
#line 131 "..\..\Search.aspx"
@__ctrl.ID = "RepeaterWeekDays";

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Artem GoogleMap control at a fixed 228 by 265 pixels, rendered at position 7
        /// of the content controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Artem.Google.UI.GoogleMap @__BuildControlGoogleMap1() {
            Artem.Google.UI.GoogleMap @__ctrl;
            @__ctrl = new Artem.Google.UI.GoogleMap();

#line 66 "..\..\Search.aspx"
this.GoogleMap1 = @__ctrl;

#line default
#line hidden
#line 66 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden
#line 66 "..\..\Search.aspx"
@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

#line default
#line hidden
#line 66 "..\..\Search.aspx"
@__ctrl.ID = "GoogleMap1";

#line default
#line hidden
#line 66 "..\..\Search.aspx"
@__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(228);

#line default
#line hidden
#line 66 "..\..\Search.aspx"
@__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(265);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the category literal, rendered at position 8 just before the word " in "; no
        /// Text is set here, so it renders empty until a value is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteralCategory() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();

#line 122 "..\..\Search.aspx"
this.LiteralCategory = @__ctrl;

#line default
#line hidden
#line 122 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden
#line 122 "..\..\Search.aspx"
@__ctrl.ID = "LiteralCategory";

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the location literal, rendered at position 9 right after " in ".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteralLocation() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();

#line 124 "..\..\Search.aspx"
this.LiteralLocation = @__ctrl;

#line default
#line hidden
#line 124 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden
#line 124 "..\..\Search.aspx"
@__ctrl.ID = "LiteralLocation";

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the left-arrow button at position 10. Its Click uses ImageClickEventHandler, so
        /// the handler also receives the click coordinates within the image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlLinkPrevDays() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();

#line 220 "..\..\Search.aspx"
this.LinkPrevDays = @__ctrl;

#line default
#line hidden
#line 220 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden
#line 220 "..\..\Search.aspx"
@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

#line default
#line hidden
#line 220 "..\..\Search.aspx"
@__ctrl.ID = "LinkPrevDays";

#line default
#line hidden
#line 220 "..\..\Search.aspx"
// The app-relative "~/" path is resolved to a client URL when the button renders.
@__ctrl.ImageUrl = "~/elements2/leftarrow.gif";

#line default
#line hidden
#line 220 "..\..\Search.aspx"
@__ctrl.CssClass = "left_button";

#line default
#line hidden
#line 220 "..\..\Search.aspx"
@__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.LinkPrevDays_Click);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// The seven day literals become positions 11 to 17 and fill the header cells in order;
        /// LiteralDay1 goes in the first 75-pixel cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteralDay1() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();

#line 220 "..\..\Search.aspx"
this.LiteralDay1 = @__ctrl;

#line default
#line hidden
#line 220 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden
#line 220 "..\..\Search.aspx"
@__ctrl.ID = "LiteralDay1";

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteralDay2() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();

#line 228 "..\..\Search.aspx"
this.LiteralDay2 = @__ctrl;

#line default
#line hidden
#line 228 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden
#line 228 "..\..\Search.aspx"
@__ctrl.ID = "LiteralDay2";

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteralDay3() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();

#line 220 "..\..\Search.aspx"
this.LiteralDay3 = @__ctrl;

#line default
#line hidden
#line 220 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden
#line 220 "..\..\Search.aspx"
@__ctrl.ID = "LiteralDay3";

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteralDay4() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();

#line 234 "..\..\Search.aspx"
this.LiteralDay4 = @__ctrl;

#line default
#line hidden
#line 234 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden
#line 234 "..\..\Search.aspx"
@__ctrl.ID = "LiteralDay4";

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteralDay5() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();

#line 220 "..\..\Search.aspx"
this.LiteralDay5 = @__ctrl;

#line default
#line hidden
#line 220 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden
#line 220 "..\..\Search.aspx"
@__ctrl.ID = "LiteralDay5";

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteralDay6() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();

#line 240 "..\..\Search.aspx"
this.LiteralDay6 = @__ctrl;

#line default
#line hidden
#line 240 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden
#line 240 "..\..\Search.aspx"
@__ctrl.ID = "LiteralDay6";

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// LiteralDay7 renders at position 17 inside a floated div in the last header cell, next to
        /// the right-arrow button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteralDay7() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();

#line 246 "..\..\Search.aspx"
this.LiteralDay7 = @__ctrl;

#line default
#line hidden
#line 246 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden
#line 246 "..\..\Search.aspx"
@__ctrl.ID = "LiteralDay7";

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the right-arrow button at position 18, sharing the last header cell with
        /// LiteralDay7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlLinkNextDays() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();

#line 253 "..\..\Search.aspx"
this.LinkNextDays = @__ctrl;

#line default
#line hidden
#line 253 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden
#line 253 "..\..\Search.aspx"
@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

#line default
#line hidden
#line 253 "..\..\Search.aspx"
@__ctrl.ID = "LinkNextDays";

#line default
#line hidden
#line 253 "..\..\Search.aspx"
@__ctrl.ImageUrl = "~/elements2/rightarrow.gif";

#line default
#line hidden
#line 253 "..\..\Search.aspx"
@__ctrl.CssClass = "right_button";

#line default
#line hidden
#line 253 "..\..\Search.aspx"
@__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.LinkNextDays_Click);

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the office row user control with new, then InitializeAsUserControl(this.Page)
        /// builds its own child controls before the row is added to the repeater item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_professionalitemrow_2_ascx @__BuildControl__control6() {
            controls_professionalitemrow_2_ascx @__ctrl;
            @__ctrl = new controls_professionalitemrow_2_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);

#line 184 "..\..\Search.aspx"
// Every office item gets the same ID, which stays unique on the client because each RepeaterItem
// is a naming container.
@__ctrl.ID = "ProfessionalItemRow1";

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Item template for the office repeater. It fills each item in the order whitespace, row
        /// control, whitespace, so the row is at position 1 in the item's controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));

#line 184 "..\..\Search.aspx"
controls_professionalitemrow_2_ascx @__ctrl6;
@__ctrl6 = this.@__BuildControl__control6();
__parser.AddParsedSubObject(@__ctrl6);

#line default
#line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
        }

        /// <summary>
        /// Creates the office repeater at position 19 of the content controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlRepeaterOffices() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();

#line 180 "..\..\Search.aspx"
this.RepeaterOffices = @__ctrl;

#line default
#line hidden
#line 180 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden

#line 180 "..\..\Search.aspx"
@__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));

#line default
#line hidden
#line 180 "..\..\Search.aspx"
@__ctrl.ID = "RepeaterOffices";

#line default
#line hidden
#line 180 "..\..\Search.aspx"
// ItemCreated fires for each item right after its template is instantiated, both on DataBind and
// when items are recreated from view state on postback, so the handler runs in both cases.
@__ctrl.ItemCreated += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.RepeaterOffices_ItemCreated);

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a server-side div at position 20 holding the message about no appointments in
        /// the next 7 days.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlTREmpty() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");

#line 262 "..\..\Search.aspx"
this.TREmpty = @__ctrl;

#line default
#line hidden
#line 262 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden
#line 262 "..\..\Search.aspx"
@__ctrl.ID = "TREmpty";

#line default
#line hidden
#line 262 "..\..\Search.aspx"
// While Visible is false, neither the div nor its table cell is rendered at all.
@__ctrl.Visible = false;

#line default
#line hidden
  System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t<td colspan=\"9\"  class=\"td1 td_hours\">No appointments available " +
                        "in the next 7 days</td>\r\n\t\t\t\t"));
		
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Logout link button at position 21, the last content control. It renders as a
        /// link that posts back and raises LinkLogout_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkLogout() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();

#line 296 "..\..\Search.aspx"
this.LinkLogout = @__ctrl;

#line default
#line hidden
#line 296 "..\..\Search.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden
#line 296 "..\..\Search.aspx"
@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

#line default
#line hidden
#line 296 "..\..\Search.aspx"
@__ctrl.ID = "LinkLogout";

#line default
#line hidden
#line 296 "..\..\Search.aspx"
@__ctrl.Text = "Logout";

#line default
#line hidden
#line 296 "..\..\Search.aspx"
@__ctrl.Click += new System.EventHandler(this.LinkLogout_Click);

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills "ContentPlaceHolder1" with 22 controls. The order of the AddParsedSubObject calls
        /// sets each control's position, 0 for DropDownCategories through 21 for LinkLogout, and
        /// the render method depends on those positions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

#line 34 "..\..\Search.aspx"
System.Web.UI.WebControls.DropDownList @__ctrl1;
@__ctrl1 = this.@__BuildControlDropDownCategories();
__parser.AddParsedSubObject(@__ctrl1);

#line default
#line hidden

#line 45 "..\..\Search.aspx"
System.Web.UI.WebControls.DropDownList @__ctrl2;
@__ctrl2 = this.@__BuildControlDropDownReason();
__parser.AddParsedSubObject(@__ctrl2);

#line default
#line hidden

#line 51 "..\..\Search.aspx"
System.Web.UI.WebControls.TextBox @__ctrl3;
@__ctrl3 = this.@__BuildControlTextBoxAddress();
__parser.AddParsedSubObject(@__ctrl3);

#line default
#line hidden

#line 63 "..\..\Search.aspx"
System.Web.UI.WebControls.TextBox @__ctrl4;
@__ctrl4 = this.@__BuildControlstartTimeTxtBox();
__parser.AddParsedSubObject(@__ctrl4);

#line default
#line hidden

#line 77 "..\..\Search.aspx"
System.Web.UI.WebControls.TextBox @__ctrl5;
@__ctrl5 = this.@__BuildControlfinishTimeTxtBox();
__parser.AddParsedSubObject(@__ctrl5);

#line default
#line hidden

#line 88 "..\..\Search.aspx"
System.Web.UI.WebControls.TextBox @__ctrl6;
@__ctrl6 = this.@__BuildControlselectedDate();
__parser.AddParsedSubObject(@__ctrl6);

#line default
#line hidden

#line 131 "..\..\Search.aspx"
// The week-day repeater is added seventh, at position 6, ahead of the map at position 7, and that
// is where the render method places it.
System.Web.UI.WebControls.Repeater @__ctrl7;
@__ctrl7 = this.@__BuildControlRepeaterWeekDays();
__parser.AddParsedSubObject(@__ctrl7);

#line default
#line hidden

#line 66 "..\..\Search.aspx"
Artem.Google.UI.GoogleMap @__ctrl8;
@__ctrl8 = this.@__BuildControlGoogleMap1();
__parser.AddParsedSubObject(@__ctrl8);

#line default
#line hidden

#line 122 "..\..\Search.aspx"
System.Web.UI.WebControls.Literal @__ctrl9;
@__ctrl9 = this.@__BuildControlLiteralCategory();
__parser.AddParsedSubObject(@__ctrl9);

#line default
#line hidden

#line 124 "..\..\Search.aspx"
System.Web.UI.WebControls.Literal @__ctrl10;
@__ctrl10 = this.@__BuildControlLiteralLocation();
__parser.AddParsedSubObject(@__ctrl10);

#line default
#line hidden

#line 220 "..\..\Search.aspx"
System.Web.UI.WebControls.ImageButton @__ctrl11;
@__ctrl11 = this.@__BuildControlLinkPrevDays();
__parser.AddParsedSubObject(@__ctrl11);

#line default
#line hidden

#line 220 "..\..\Search.aspx"
System.Web.UI.WebControls.Literal @__ctrl12;
@__ctrl12 = this.@__BuildControlLiteralDay1();
__parser.AddParsedSubObject(@__ctrl12);

#line default
#line hidden

#line 228 "..\..\Search.aspx"
System.Web.UI.WebControls.Literal @__ctrl13;
@__ctrl13 = this.@__BuildControlLiteralDay2();
__parser.AddParsedSubObject(@__ctrl13);

#line default
#line hidden

#line 220 "..\..\Search.aspx"
System.Web.UI.WebControls.Literal @__ctrl14;
@__ctrl14 = this.@__BuildControlLiteralDay3();
__parser.AddParsedSubObject(@__ctrl14);

#line default
#line hidden

#line 234 "..\..\Search.aspx"
System.Web.UI.WebControls.Literal @__ctrl15;
@__ctrl15 = this.@__BuildControlLiteralDay4();
__parser.AddParsedSubObject(@__ctrl15);

#line default
#line hidden

#line 220 "..\..\Search.aspx"
System.Web.UI.WebControls.Literal @__ctrl16;
@__ctrl16 = this.@__BuildControlLiteralDay5();
__parser.AddParsedSubObject(@__ctrl16);

#line default
#line hidden

#line 240 "..\..\Search.aspx"
System.Web.UI.WebControls.Literal @__ctrl17;
@__ctrl17 = this.@__BuildControlLiteralDay6();
__parser.AddParsedSubObject(@__ctrl17);

#line default
#line hidden

#line 246 "..\..\Search.aspx"
System.Web.UI.WebControls.Literal @__ctrl18;
@__ctrl18 = this.@__BuildControlLiteralDay7();
__parser.AddParsedSubObject(@__ctrl18);

#line default
#line hidden

#line 253 "..\..\Search.aspx"
System.Web.UI.WebControls.ImageButton @__ctrl19;
@__ctrl19 = this.@__BuildControlLinkNextDays();
__parser.AddParsedSubObject(@__ctrl19);

#line default
#line hidden

#line 180 "..\..\Search.aspx"
System.Web.UI.WebControls.Repeater @__ctrl20;
@__ctrl20 = this.@__BuildControlRepeaterOffices();
__parser.AddParsedSubObject(@__ctrl20);

#line default
#line hidden

#line 262 "..\..\Search.aspx"
System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl21;
@__ctrl21 = this.@__BuildControlTREmpty();
__parser.AddParsedSubObject(@__ctrl21);

#line default
#line hidden

#line 296 "..\..\Search.aspx"
System.Web.UI.WebControls.LinkButton @__ctrl22;
@__ctrl22 = this.@__BuildControlLinkLogout();
__parser.AddParsedSubObject(@__ctrl22);

#line default
#line hidden
// Replaces the container's default child rendering with __RenderContent2, which is the only code
// that writes the static markup between the controls.
@__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        /// <summary>
        /// Writes the placeholder's HTML and renders each child by index, so reordering, adding or
        /// removing a control in __BuildControlContent2 shifts every later Controls[n] to the wrong
        /// spot. Resource segments follow one another: 473+263 = 736, 736+976 = 1712, 1712+402 =
        /// 2114.
        /// </summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Resource characters 473 to 735 come right after the head literal's 0 to 472 and open
            // the filter markup before the category list.
            this.WriteUTF8ResourceString(@__w, 473, 263, true);
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t<br style=\"clear:both\"/>\r\n\t\t\t</div>\r\n\t\t\t<div class=\"filter\">\r\n\t\t\t\t<span class=\"bigtext\">Reason:</span>\r\n\t\t\t\t");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t<br style=\"clear:both\"/>\r\n\t\t\t</div>\r\n\t\t\t<div class=\"filter\">\r\n\t\t\t\t<span class=\"bigtext\">Location: </span>\r\n\t\t\t\t");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t<br style=\"clear:both\"/>\r\n\t\t\t</div>\r\n\t\t\t<img src=\"elements2/greyline.gif\" class=\"gline\">\r\n\t\t\t<span class=\"bigtext\">Schedule</span><br />\r\n\t\t\t<div class=\"inl\">\r\n\t\t\t\t<div style=\"text-align: center; width: 240px\">\r\n\t\t\t\t\t");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t<span style=\"font-size: 10px; text-align: center;border: 0; color: #333333\"> - </span>\r\n\t\t\t\t\t");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t<div id=\"slider-range\" style=\"margin-top: 10px; height: 7px; width: 225px;margin-left:0px;\"></div>\r\n\t\t\t\t</div>\r\n\t\t\t\r\n\t\t\t\t<script type=\"text/javascript\">\r\n\t\t\t\t\tfunction setupSlider() {\r\n\t\t\t\t\t\tvar val_start = convertToVal( $(\"#\" + \"");
            // ClientID includes the prefix from the master page's naming container, so the script
            // has to use it rather than the short ID to find the element.
            @__w.Write(this.startTimeTxtBox.ClientID);
            @__w.Write("\").val());\r\n\t\t\t\t\t\tvar val_finish = convertToVal( $(\"#\" + \"");
            @__w.Write(this.finishTimeTxtBox.ClientID);
            // Sets up a jQuery UI range slider whose two handles start from the values read out of
            // the start and finish boxes; sliding writes the converted times back into both boxes.
            @__w.Write("\").val());\r\n\t\t\t\t\t\t$(\"#slider-range\").slider({\r\n\t\t\t\t\t\t\trange: true,\r\n\t\t\t\t\t\t\tmin: 12,\r\n\t\t\t\t\t\t\tmax: 47,\r\n\t\t\t\t\t\t\tvalues: [val_start, val_finish],\r\n\t\t\t\t\t\t\tslide: function(event, ui) {\r\n\t\t\t\t\t\t\t\t$(\"#\" + \"");
            @__w.Write(this.startTimeTxtBox.ClientID);
            @__w.Write("\").val(convertToTime(ui.values[0]));\r\n\t\t\t\t\t\t\t\t$(\"#\" + \"");
            @__w.Write(this.finishTimeTxtBox.ClientID);
            // When dragging stops, __doPostBack is called with the start box's client ID as the
            // event target.
            @__w.Write("\").val(convertToTime(ui.values[1]));\r\n\t\t\t\t\t\t\t},\r\n\t\t\t\t\t\t\tstop: function( event, ui) {\r\n\t\t\t\t\t\t\t\t__doPostBack('");
            @__w.Write(this.startTimeTxtBox.ClientID);
            // Resource characters 736 to 1711 continue the script between the start box's postback
            // call and the date box's datepicker setup.
            this.WriteUTF8ResourceString(@__w, 736, 976, true);
            @__w.Write(this.selectedDate.ClientID);
            // The jQuery UI datepicker allows dates from today (minDate 0) up to two months ahead
            // ('+2M +0D'), and altField writes the pick into the same box in mm/dd/yy form.
            @__w.Write("\").datepicker({\r\n\t\t\t\t\t\t\tminDate: 0, \r\n\t\t\t\t\t\t\tmaxDate: \'+2M +0D\',\r\n\t\t\t\t\t\t\taltField: \"#\" + \"");
            @__w.Write(this.selectedDate.ClientID);
            // onSelect posts back with the date box as the event target and an empty argument.
            @__w.Write("\", \r\n\t\t\t\t\t\t\taltFormat: \'mm/dd/yy\',\r\n\t\t\t\t\t\t\tinline:true,\r\n\t\t\t\t\t\t\tonSelect: function(dateText) {\r\n\t\t\t\t\t\t\t\t__doPostBack(\'");
            @__w.Write(this.selectedDate.ClientID);
            @__w.Write("\',\'\');\r\n\t\t\t\t\t\t\t}\r\n\t\t\t\t\t\t});\r\n\t\t\t\t\t};\r\n\t\t\t\t</script>\r\n\r\n\t\t\t\t<img src=\"elements2/greyline.gif\" class=\"gline\">\r\n\r\n\t\t\t\t<div style=\"margin-top:3px;\">\r\n\t\t\t\t\t<span class=\"smalltext\" style=\"line-height:22px;\">Starting date:</span>\r\n\t\t\t" +
                "\t\t");
            // Position 5 is selectedDate, and position 6 below is the week-day repeater under the
            // Days heading.
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t<br style=\"clear:both\"/>\r\n\t\t\t\t</div>\r\n\t\t\t\t<!-- Time interval end-->\r\n\t\t\t\t<img src=\"elements2/greyline.gif\" class=\"gline\"/>\r\n\t\t\t\t<div id=\"weeksdays_filter\">\r\n\t\t\t\t\t<span class=\"smalltext\">Days:</span><br/>\r\n\t\t\t\t\t");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t</div>\r\n\t\t\t\t<img src=\"elements2/greyline.gif\" class=\"gline\"/>\r\n\t\t\t\t<br />\r\n\t\t\t</div>\r\n\t\t\t");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n\t\t</div>\r\n\t\t<div id=\"winbodyb\">\r\n\t\t</div>\r\n\t</div>\r\n\t<div style=\"float:left; margin-left: 20px;\">\r\n\t\t<div id=\"reswin_large\">\r\n\t\t\t<span class=\"tres\">");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write(" in ");
            parameterContainer.Controls[9].RenderControl(@__w);
            // Resource characters 1712 to 2113 sit between the location literal and the left-arrow
            // button.
            this.WriteUTF8ResourceString(@__w, 1712, 402, true);
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t\t<br style=\"clear:both\"/>\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td class=\"tdh\" style=\"width:75px;padding-left:5px;\">\r\n\t\t\t\t\t\t");
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td class=\"tdh\" style=\"width:55px;\">\r\n\t\t\t\t\t\t");
            parameterContainer.Controls[12].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td class=\"tdh\" style=\"width:55px;\">\r\n\t\t\t\t\t\t");
            parameterContainer.Controls[13].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td class=\"tdh\" style=\"width:55px;\">\r\n\t\t\t\t\t\t");
            parameterContainer.Controls[14].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td class=\"tdh\" style=\"width:55px;\">\r\n\t\t\t\t\t\t");
            parameterContainer.Controls[15].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td class=\"tdh\" style=\"width:55px;\">\r\n\t\t\t\t\t\t");
            parameterContainer.Controls[16].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td class=\"tdh\" style=\"border-right: 0px;width: 92px;\">\r\n\t\t\t\t\t\t<div style=\"float:left;\">");
            parameterContainer.Controls[17].RenderControl(@__w);
            @__w.Write("</div>\r\n\t\t\t\t\t\t");
            parameterContainer.Controls[18].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t\t<br style=\"clear:both\"/>\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t</table>\r\n\t\t\t\t\r\n\t\t\t\t");
            // Position 19 is the office repeater, followed by the hidden empty-result div at
            // position 20.
            parameterContainer.Controls[19].RenderControl(@__w);
            @__w.Write("\r\n\r\n\t\t\t\t");
            parameterContainer.Controls[20].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t<br style=\"clear:both\"/>\r\n\t\t</div>\r\n\t\t");
            // Position 21, LinkLogout, is rendered outside the results box, and then the closing
            // markup and the page script include are written.
            parameterContainer.Controls[21].RenderControl(@__w);
            @__w.Write("\r\n\t</div>\r\n\t<br style=\"clear:both\"/>\r\n\t<br />\r\n\t<br />\r\n\t<br />\r\n\r\n\t</div>\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"js/bookapp_scre" +
                "en.js\">\r\n    </script>\r\n    \r\n");
        }

        /// <summary>
        /// Configures the page itself and registers its two content templates with the master page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.search_aspx @__ctrl) {

#line 1 "..\..\Search.aspx"
// MasterPageFile has to be set no later than PreInit, which is why it is assigned here during
// FrameworkInitialize.
@__ctrl.MasterPageFile = "~/MainMaster_New.master";

#line default
#line hidden

#line 1 "..\..\Search.aspx"
// Event validation is off for this page, so postback targets and arguments are not checked against
// the values registered during rendering.
@__ctrl.EnableEventValidation = false;

#line default
#line hidden
#line hidden

#line 1 "..\..\Search.aspx"
// InitializeCulture runs before any content is created, so a culture it sets is already in effect
// when the controls are built.
this.InitializeCulture();

#line default
#line hidden
  System.Web.UI.ITemplate @__tmp;

#line 1 "..\..\Search.aspx"
@__tmp = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1));

#line default
#line hidden
#line 1 "..\..\Search.aspx"
// The key must match a ContentPlaceHolder ID in the master page; a key with no match makes the
// page fail when the master page is applied.
this.AddContentTemplate("head", @__tmp);

#line default
#line hidden

#line 30 "..\..\Search.aspx"
@__tmp = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2));

#line default
#line hidden
#line 30 "..\..\Search.aspx"
this.AddContentTemplate("ContentPlaceHolder1", @__tmp);

#line default
#line hidden
// Only two newline literals are added to the page itself; all visible content comes through the
// two templates.
System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
		
        }

        /// <summary>
        /// The order matters. The resource pointer must be set before anything reads resource
        /// strings, and the tree must exist before the dependencies and request validation are set
        /// up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Every instance points at the same static resource from offset 0, so the offsets used
            // in the templates are absolute positions in it.
            this.SetStringResourcePointer(ASP.search_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.search_aspx.@__fileDependencies);
            // Marks the request's Form, QueryString and Cookies collections for validation, so
            // later reads of markup-like input throw HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant, so every instance of this page type reports the same value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1487550882;
        }
        
        /// <summary>
        /// Passes the request straight to the base Page pipeline, which runs initialization,
        /// postback handling and rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    
    
    /// <summary>
    /// A private constructor and a single static method mean the class is never instantiated; it
    /// only hands out new page instances.
    /// </summary>
    internal class FastObjectFactory_app_web_pjypvnah {
        
        private FastObjectFactory_app_web_pjypvnah() {
        }
        
        /// <summary>
        /// Each call returns a new page through the constructor above, so the first call in the
        /// application domain also performs the one-time static setup.
        /// </summary>
        private static object Create_ASP_search_aspx() {
            return new ASP.search_aspx();
        }
    }
}

#pragma warning restore 1591
