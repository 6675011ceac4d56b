<%@ Control Language="C#" AutoEventWireup="true" Inherits="Controls_ProfessionalItemRow_2" %>
<table class="restable" cellpadding="0" cellspacing="0">
	<tr>
		<td class="td1" style="width:260px;">
			<span class="marker"><%# MarkerLetter %></span>
			<b><%# HttpUtility.HtmlEncode(Item.firstname) %> <%# HttpUtility.HtmlEncode(Item.lastname) %></b><br/>
			<%# HttpUtility.HtmlEncode(Item.name) %><br/>
			<%# HttpUtility.HtmlEncode(Item.address1) %><br/>
			<%# HttpUtility.HtmlEncode(Item.address2) %>
		</td>
		<asp:Repeater ID="RepeaterDays" runat="server">
			<ItemTemplate>
				<td class="td1 td_hours" style="width:55px;"><%# AvailableTimes((DateTime)Container.DataItem) %></td>
			</ItemTemplate>
		</asp:Repeater>
	</tr>
</table>
