<?xml version="1.0" encoding="utf-8"?>
<!--
  Copies the salary declaration and replaces each person's identifying data (social insurance
  numbers, employee number, names, date of birth, address) by neutral values that carry the
  person's position in the document (1, 2, ...). Everything else is kept as it is.
-->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
  xmlns:sd="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration">

  <!-- identity copy -->
  <xsl:template match="@*|node()">
    <xsl:copy>
      <xsl:apply-templates select="@*|node()"/>
    </xsl:copy>
  </xsl:template>

  <!-- replaces the text of the current element by the given value -->
  <xsl:template name="replace">
    <xsl:param name="value"/>
    <xsl:copy>
      <xsl:apply-templates select="@*"/>
      <xsl:value-of select="$value"/>
    </xsl:copy>
  </xsl:template>

  <!-- the position of the person the current node belongs to, six digits (000001) -->
  <xsl:template name="person">
    <xsl:variable name="n">
      <xsl:number count="sd:Person" level="any"/>
    </xsl:variable>
    <xsl:value-of select="format-number($n, '000000')"/>
  </xsl:template>

  <!-- AHV-AVS number (11 digits): 000.00.nnn.nnn -->
  <xsl:template match="sd:Person/sd:Particulars/sd:Social-InsuranceIdentification//sd:AHV-AVS-Number">
    <xsl:variable name="n"><xsl:call-template name="person"/></xsl:variable>
    <xsl:call-template name="replace">
      <xsl:with-param name="value" select="concat('000.00.', substring($n, 1, 3), '.', substring($n, 4, 3))"/>
    </xsl:call-template>
  </xsl:template>

  <!-- SV-AS number (13 digits): 756.0000.nnnn.nn -->
  <xsl:template match="sd:Person/sd:Particulars/sd:Social-InsuranceIdentification//sd:SV-AS-Number">
    <xsl:variable name="n"><xsl:call-template name="person"/></xsl:variable>
    <xsl:call-template name="replace">
      <xsl:with-param name="value" select="concat('756.0000.', substring($n, 1, 4), '.', substring($n, 5, 2))"/>
    </xsl:call-template>
  </xsl:template>

  <xsl:template match="sd:Person/sd:Particulars/sd:EmployeeNumber">
    <xsl:call-template name="replace">
      <xsl:with-param name="value"><xsl:number count="sd:Person" level="any"/></xsl:with-param>
    </xsl:call-template>
  </xsl:template>

  <xsl:template match="sd:Person/sd:Particulars/sd:Lastname">
    <xsl:call-template name="replace">
      <xsl:with-param name="value">Lastname<xsl:number count="sd:Person" level="any"/></xsl:with-param>
    </xsl:call-template>
  </xsl:template>

  <xsl:template match="sd:Person/sd:Particulars/sd:Firstname">
    <xsl:call-template name="replace">
      <xsl:with-param name="value">Firstname<xsl:number count="sd:Person" level="any"/></xsl:with-param>
    </xsl:call-template>
  </xsl:template>

  <!-- the year of birth is kept (age), day and month are not -->
  <xsl:template match="sd:Person/sd:Particulars/sd:DateOfBirth">
    <xsl:call-template name="replace">
      <xsl:with-param name="value" select="concat(substring(normalize-space(.), 1, 4), '-01-01')"/>
    </xsl:call-template>
  </xsl:template>

  <!-- address: the lines get neutral values, the country stays -->
  <xsl:template match="sd:Person/sd:Particulars/sd:Address/*">
    <xsl:call-template name="replace">
      <xsl:with-param name="value"><xsl:value-of select="local-name()"/><xsl:number count="sd:Person" level="any"/></xsl:with-param>
    </xsl:call-template>
  </xsl:template>

  <xsl:template match="sd:Person/sd:Particulars/sd:Address/sd:ZIP-Code">
    <xsl:call-template name="replace">
      <xsl:with-param name="value" select="'0000'"/>
    </xsl:call-template>
  </xsl:template>

  <xsl:template match="sd:Person/sd:Particulars/sd:Address/sd:Country">
    <xsl:copy-of select="."/>
  </xsl:template>

</xsl:stylesheet>
