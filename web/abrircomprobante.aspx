<%@ Page Language="C#" %>
<%-- Stands for the part of the application that opens a voucher: it keeps the voucher's keys
     in the session and opens consultacomprobante.aspx, which reads them from there. --%>
<%
   foreach ( string key in new string[] { "EMPRESAID", "FEFECHAALTA", "FECABID", "FEHash" } )
   {
      Session[key] = Request.QueryString[key] ?? "";
   }
   Response.Redirect( "consultacomprobante.aspx");
%>
