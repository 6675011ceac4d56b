<%@ Page Title="Vellefen" Language="C#" MasterPageFile="~/MainMaster_New.master" AutoEventWireup="true" Inherits="_Default" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <span class="bigtext">Find a pet professional near you</span><br/>
    <asp:DropDownList ID="DropDownCategories" runat="server" DataTextField="name" DataValueField="id"/>
    <asp:TextBox ID="TextBoxAddress" runat="server" Text="Enter a City and State, or Zip Code" Width="260px"/>
    <asp:Button ID="ButtonSearch" runat="server" Text="Search" PostBackUrl="~/Search.aspx"/>
</asp:Content>
