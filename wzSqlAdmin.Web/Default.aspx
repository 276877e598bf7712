<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="default.aspx.cs" Inherits="wzSqlAdmin.Web.Default" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>wzSqlAdmin</title>
</head>
<body style="height:100%;margin:0">
    <form id="form1" runat="server" style="height:100%">
    <div id="silverlightControlHost" style="height:100%">
        <object data="data:application/x-silverlight-2," type="application/x-silverlight-2" width="100%" height="100%">
            <param name="source" value="ClientBin/wzSqlAdmin.xap"/>
            <param name="minRuntimeVersion" value="4.0.50826.0" />
            <param name="autoUpgrade" value="true" />
            <param name="initParams" value="Type=MySQL,Server=localhost,port=3306,DB=wzsqladmin,UID=wzsqladmin,Pwd=wzsqladmin,trusted=false,Table=information_schema.SCHEMATA" />
            <a href="http://go.microsoft.com/fwlink/?LinkID=149156&amp;v=4.0.50826.0" style="text-decoration:none">
                <img src="http://go.microsoft.com/fwlink/?LinkId=161376" alt="Get Microsoft Silverlight" style="border-style:none"/>
            </a>
        </object>
    </div>
    </form>
</body>
</html>
