<%@ Application Inherits="MediaScraper.Dashboard.MvcApplication" Language="C#" %>
