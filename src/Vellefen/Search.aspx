<%@ Page Title="Search" Language="C#" MasterPageFile="~/MainMaster_New.master" AutoEventWireup="true" EnableEventValidation="false" Inherits="Search" %>
<%@ PreviousPageType VirtualPath="~/Default.aspx" %>
<%@ Register Src="~/Controls/ProfessionalItemRow_2.ascx" TagName="ProfessionalItemRow_2" TagPrefix="uc1" %>
<%@ Register Assembly="Artem.Google" Namespace="Artem.Google.UI" TagPrefix="artem" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
	<link rel="stylesheet" type="text/css" href="node_modules/jquery-ui/dist/themes/base/jquery-ui.min.css" />
	<script type="text/javascript" src="node_modules/jquery/dist/jquery.min.js"></script>
	<script type="text/javascript" src="node_modules/jquery-ui/dist/jquery-ui.min.js"></script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
	<div id="searchpage">
	<div style="float:left;">
		<div id="winbody">
			<div class="filter">
				<span class="bigtext">Category:</span>
				<asp:DropDownList ID="DropDownCategories" runat="server" DataTextField="name" DataValueField="id" AutoPostBack="true" OnSelectedIndexChanged="DropDownCategories_SelectedIndexChanged"/>
				<br style="clear:both"/>
			</div>
			<div class="filter">
				<span class="bigtext">Reason:</span>
				<asp:DropDownList ID="DropDownReason" runat="server" DataTextField="name" DataValueField="id" AutoPostBack="true" OnSelectedIndexChanged="DropDownReason_SelectedIndexChanged"/>
				<br style="clear:both"/>
			</div>
			<div class="filter">
				<span class="bigtext">Location: </span>
				<asp:TextBox ID="TextBoxAddress" runat="server" AutoPostBack="true" OnTextChanged="TextBoxAddress_TextChanged"/>
				<br style="clear:both"/>
			</div>
			<img src="elements2/greyline.gif" class="gline">
			<span class="bigtext">Schedule</span><br />
			<div class="inl">
				<div style="text-align: center; width: 240px">
					<asp:TextBox ID="startTimeTxtBox" runat="server" style="font-size: 10px; text-align: center;border: 0; color: #333333; width:50px;" OnTextChanged="startTimeTxtBox_TextChanged"/>
					<span style="font-size: 10px; text-align: center;border: 0; color: #333333"> - </span>
					<asp:TextBox ID="finishTimeTxtBox" runat="server" style="border-style: none; border-color: inherit; border-width: 0; font-size: 10px; text-align: center; color: #333333; width:50px; height: 15px;" OnTextChanged="finishTimeTxtBox_TextChanged"/>
					<div id="slider-range" style="margin-top: 10px; height: 7px; width: 225px;margin-left:0px;"></div>
				</div>
			
				<script type="text/javascript">
					function setupSlider() {
						var val_start = convertToVal( $("#" + "<%= startTimeTxtBox.ClientID %>").val());
						var val_finish = convertToVal( $("#" + "<%= finishTimeTxtBox.ClientID %>").val());
						$("#slider-range").slider({
							range: true,
							min: 12,
							max: 47,
							values: [val_start, val_finish],
							slide: function(event, ui) {
								$("#" + "<%= startTimeTxtBox.ClientID %>").val(convertToTime(ui.values[0]));
								$("#" + "<%= finishTimeTxtBox.ClientID %>").val(convertToTime(ui.values[1]));
							},
							stop: function( event, ui) {
								__doPostBack('<%= startTimeTxtBox.ClientID %>','');
							}
						});
					};

					// slider values count half hours: 12 is 6:00am, 47 is 11:30pm
					function convertToVal(time) {
						var m = /^(\d+):(\d\d)\s*(am|pm)$/i.exec($.trim(time));
						if (!m) return 12;
						var hours = parseInt(m[1], 10) % 12 + (m[3].toLowerCase() == "pm" ? 12 : 0);
						return hours * 2 + (parseInt(m[2], 10) >= 30 ? 1 : 0);
					};

					function convertToTime(val) {
						var hours = Math.floor(val / 2);
						return (hours % 12 == 0 ? 12 : hours % 12) + ":" + (val % 2 ? "30" : "00") + (hours < 12 ? "am" : "pm");
					};

					function setupDatePicker() {
						$("#" + "<%= selectedDate.ClientID %>").datepicker({
							minDate: 0, 
							maxDate: '+2M +0D',
							altField: "#" + "<%= selectedDate.ClientID %>", 
							altFormat: 'mm/dd/yy',
							inline:true,
							onSelect: function(dateText) {
								__doPostBack('<%= selectedDate.ClientID %>','');
							}
						});
					};
				</script>

				<img src="elements2/greyline.gif" class="gline">

				<div style="margin-top:3px;">
					<span class="smalltext" style="line-height:22px;">Starting date:</span>
					<asp:TextBox ID="selectedDate" runat="server" Width="140px" style="float:right;margin-right:11px;" OnTextChanged="selectedDate_TextChanged"/>
					<br style="clear:both"/>
				</div>
				<!-- Time interval end-->
				<img src="elements2/greyline.gif" class="gline"/>
				<div id="weeksdays_filter">
					<span class="smalltext">Days:</span><br/>
					<asp:Repeater ID="RepeaterWeekDays" runat="server">
						<ItemTemplate>
							<label class="days"><%# Container.DataItem %>&nbsp </label>
							<asp:CheckBox ID="CheckBoxDay" runat="server" AutoPostBack="true" Checked="true" OnCheckedChanged="CheckBoxDay_CheckedChanged"/>
						</ItemTemplate>
					</asp:Repeater>
				</div>
				<img src="elements2/greyline.gif" class="gline"/>
				<br />
			</div>
			<artem:GoogleMap ID="GoogleMap1" runat="server" Width="228px" Height="265px"/>
		</div>
		<div id="winbodyb">
		</div>
	</div>
	<div style="float:left; margin-left: 20px;">
		<div id="reswin_large">
			<span class="tres"><asp:Literal ID="LiteralCategory" runat="server"/> in <asp:Literal ID="LiteralLocation" runat="server"/></span>
			<table class="restable" cellpadding="0" cellspacing="0">
				<tr>
					<td class="tdh" style="width:260px;">
						<div style="float:left;">Professional</div>
						<asp:ImageButton ID="LinkPrevDays" runat="server" ImageUrl="~/elements2/leftarrow.gif" CssClass="left_button" OnClick="LinkPrevDays_Click"/>
						<br style="clear:both"/>
					</td>
					<td class="tdh" style="width:75px;padding-left:5px;">
						<asp:Literal ID="LiteralDay1" runat="server"/>
					</td>
					<td class="tdh" style="width:55px;">
						<asp:Literal ID="LiteralDay2" runat="server"/>
					</td>
					<td class="tdh" style="width:55px;">
						<asp:Literal ID="LiteralDay3" runat="server"/>
					</td>
					<td class="tdh" style="width:55px;">
						<asp:Literal ID="LiteralDay4" runat="server"/>
					</td>
					<td class="tdh" style="width:55px;">
						<asp:Literal ID="LiteralDay5" runat="server"/>
					</td>
					<td class="tdh" style="width:55px;">
						<asp:Literal ID="LiteralDay6" runat="server"/>
					</td>
					<td class="tdh" style="border-right: 0px;width: 92px;">
						<div style="float:left;"><asp:Literal ID="LiteralDay7" runat="server"/></div>
						<asp:ImageButton ID="LinkNextDays" runat="server" ImageUrl="~/elements2/rightarrow.gif" CssClass="right_button" OnClick="LinkNextDays_Click"/>
						<br style="clear:both"/>
					</td>
				</tr>
			</table>
				
				<asp:Repeater ID="RepeaterOffices" runat="server" OnItemCreated="RepeaterOffices_ItemCreated">
					<ItemTemplate>
						<uc1:ProfessionalItemRow_2 ID="ProfessionalItemRow1" runat="server"/>
					</ItemTemplate>
				</asp:Repeater>

				<div id="TREmpty" runat="server" visible="false">
					<td colspan="9"  class="td1 td_hours">No appointments available in the next 7 days</td>
				</div>
			<br style="clear:both"/>
		</div>
		<asp:LinkButton ID="LinkLogout" runat="server" Text="Logout" OnClick="LinkLogout_Click"/>
	</div>
	<br style="clear:both"/>
	<br />
	<br />
	<br />

	</div>
    <script language="javascript" type="text/javascript" src="js/bookapp_screen.js">
    </script>
    
</asp:Content>
