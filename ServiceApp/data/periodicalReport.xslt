<?xml version="1.0" encoding="utf-8"?>
<!-- The table of general.xslt, styled by report.css. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:import href="general.xslt"/>
  <xsl:variable name="css">report</xsl:variable>
</xsl:stylesheet>
