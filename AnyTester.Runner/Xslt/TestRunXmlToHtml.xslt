<?xml version="1.0" encoding="utf-8"?>
<!-- Renders the XML log of one test run (root Log; entries Debug, Info, Warning, Error with Time and Message,
     nested where a step opened an entry; ScreenShot elements name the saved page of a step) as HTML. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" />
  <xsl:template match="/">
    <html>
      <head><title>Test run log</title></head>
      <body>
        <h1>Test run log</h1>
        <ul><xsl:apply-templates select="Log/*" /></ul>
      </body>
    </html>
  </xsl:template>
  <xsl:template match="Debug|Info|Warning|Error">
    <li class="{local-name()}">
      <xsl:value-of select="@Time" /> [<xsl:value-of select="local-name()" />] <xsl:value-of select="@Message" />
      <xsl:if test="*"><ul><xsl:apply-templates select="*" /></ul></xsl:if>
    </li>
  </xsl:template>
  <xsl:template match="ScreenShot">
    <li><a href="{.}">Page after the step</a></li>
  </xsl:template>
</xsl:stylesheet>
