<?xml version="1.0" encoding="utf-8"?>
<!-- Renders the execution history of the test files (TestFilesInformations: per file and environment, the
     owner, the ticket and the history entries) as HTML. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" />
  <xsl:template match="/">
    <html>
      <head><title>Tests history</title></head>
      <body>
        <h1>Tests history</h1>
        <xsl:for-each select="//TestFileInformation">
          <h2><xsl:value-of select="@TestFile" /></h2>
          <xsl:for-each select="Executions/TestFileExecution">
            <p>Environment <xsl:value-of select="@Environment" />, ticket <xsl:value-of select="@TicketId" />, owner <xsl:value-of select="@CurrentOwner" /></p>
            <ul><xsl:for-each select="History/*"><li><xsl:value-of select="@DateTimeString" />: <xsl:value-of select="@State" /></li></xsl:for-each></ul>
          </xsl:for-each>
        </xsl:for-each>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
