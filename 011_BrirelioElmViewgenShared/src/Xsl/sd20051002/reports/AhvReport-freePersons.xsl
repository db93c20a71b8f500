<?xml version="1.0" encoding="utf-8"?>
<!-- AHV-free persons: the AHV salary lines with an AHV-free amount and their totals -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
	xmlns:fo="http://www.w3.org/1999/XSL/Format"
	xmlns:sd="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration">
	<xsl:include href="ReportLayout.xsl"/>
	<xsl:variable name="title">AHV-freie Personen|Personnes exemptées de l'AVS|Persone esenti dall'AVS</xsl:variable>

	<xsl:template name="body">
		<fo:table xsl:use-attribute-sets="table">
			<xsl:call-template name="columns"><xsl:with-param name="count" select="6"/></xsl:call-template>
			<fo:table-header>
				<fo:table-row>
					<xsl:call-template name="line-heads"/>
					<xsl:call-template name="th"><xsl:with-param name="text">AHV-Lohn|Salaire AVS|Salario AVS</xsl:with-param></xsl:call-template>
					<xsl:call-template name="th"><xsl:with-param name="text">AHV-frei|Exempté AVS|Esente AVS</xsl:with-param></xsl:call-template>
				</fo:table-row>
			</fo:table-header>
			<fo:table-body>
				<xsl:for-each select="//sd:AHV-AVS-Salary[sd:AHV-AVS-Open]">
					<fo:table-row>
						<xsl:apply-templates select="." mode="line"/>
						<xsl:call-template name="amount"><xsl:with-param name="value" select="sd:AHV-AVS-Income"/></xsl:call-template>
						<xsl:call-template name="amount"><xsl:with-param name="value" select="sd:AHV-AVS-Open"/></xsl:call-template>
					</fo:table-row>
				</xsl:for-each>
				<fo:table-row>
					<xsl:call-template name="total"><xsl:with-param name="span" select="4"/></xsl:call-template>
					<xsl:call-template name="amount"><xsl:with-param name="value" select="sum(//sd:AHV-AVS-Salary[sd:AHV-AVS-Open]/sd:AHV-AVS-Income)"/></xsl:call-template>
					<xsl:call-template name="amount"><xsl:with-param name="value" select="sum(//sd:AHV-AVS-Salary[sd:AHV-AVS-Open]/sd:AHV-AVS-Open)"/></xsl:call-template>
				</fo:table-row>
			</fo:table-body>
		</fo:table>
	</xsl:template>
</xsl:stylesheet>
