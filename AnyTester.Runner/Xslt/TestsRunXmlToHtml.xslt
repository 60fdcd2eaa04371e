<?xml version="1.0" encoding="utf-8"?>
<!-- Renders the report of a batch (TestsRun: its tests with state, failure reason and log, and the errors by
     reason and by action type) as HTML. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" />
  <xsl:template match="/TestsRun">
    <html>
      <head><title>Tests run <xsl:value-of select="@folderName" /></title></head>
      <body>
        <h1>Tests run <xsl:value-of select="@folderName" />: <xsl:value-of select="@state" /></h1>
        <p>Environment <xsl:value-of select="@environment" />, from <xsl:value-of select="@startTime" /> to <xsl:value-of select="@endTime" /> (<xsl:value-of select="@ellapsedTime" />)</p>
        <table border="1">
          <tr><th>Test</th><th>State</th><th>Failure reason</th><th>Error</th><th>Ellapsed</th><th>Log</th></tr>
          <xsl:for-each select="Tests/TestRun">
            <tr>
              <td><xsl:value-of select="@testFileName" /></td>
              <td><xsl:value-of select="@state" /></td>
              <td><xsl:value-of select="@failureReason" /></td>
              <td><xsl:value-of select="@error" /></td>
              <td><xsl:value-of select="@ellapsed" /></td>
              <td><a href="{@logFileName}"><xsl:value-of select="@logFileName" /></a></td>
            </tr>
          </xsl:for-each>
        </table>
        <h2>Errors by reason</h2>
        <ul><xsl:for-each select="ErrorsByReason/Error"><li><xsl:value-of select="@failureReason" />: <xsl:value-of select="@count" /></li></xsl:for-each></ul>
        <h2>Errors by action type</h2>
        <ul><xsl:for-each select="ErrorsByActionType/Error"><li><xsl:value-of select="@typeLabel" />: <xsl:value-of select="@count" /></li></xsl:for-each></ul>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
