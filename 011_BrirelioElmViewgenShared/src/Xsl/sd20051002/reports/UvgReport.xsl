<?xml version="1.0" encoding="utf-8"?>
<!-- UVG report: every person's UVG salary lines and their totals -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
	xmlns:fo="http://www.w3.org/1999/XSL/Format"
	xmlns:sd="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration">
	<xsl:include href="ReportLayout.xsl"/>
	<xsl:variable name="title">UVG-Lohnmeldung|Déclaration des salaires LAA|Dichiarazione dei salari LAINF</xsl:variable>

	<xsl:template name="body">
		<fo:table xsl:use-attribute-sets="table">
			<xsl:call-template name="columns"><xsl:with-param name="count" select="8"/></xsl:call-template>
			<fo:table-header>
				<fo:table-row>
					<xsl:call-template name="line-heads"/>
					<xsl:call-template name="th"><xsl:with-param name="text">Code|Code|Codice</xsl:with-param></xsl:call-template>
					<xsl:call-template name="th"><xsl:with-param name="text">Bruttolohn|Salaire brut|Salario lordo</xsl:with-param></xsl:call-template>
					<xsl:call-template name="th"><xsl:with-param name="text">Basislohn|Salaire de base|Salario di base</xsl:with-param></xsl:call-template>
					<xsl:call-template name="th"><xsl:with-param name="text">UVG-Lohn|Salaire LAA|Salario LAINF</xsl:with-param></xsl:call-template>
				</fo:table-row>
			</fo:table-header>
			<fo:table-body>
				<xsl:for-each select="//sd:UVG-LAA-Salary">
					<fo:table-row>
						<xsl:apply-templates select="." mode="line"/>
						<xsl:call-template name="td"><xsl:with-param name="text" select="sd:UVG-LAA-Code"/></xsl:call-template>
						<xsl:call-template name="amount"><xsl:with-param name="value" select="sd:UVG-LAA-GrossSalary"/></xsl:call-template>
						<xsl:call-template name="amount"><xsl:with-param name="value" select="sd:UVG-LAA-BaseSalary"/></xsl:call-template>
						<xsl:call-template name="amount"><xsl:with-param name="value" select="sd:UVG-LAA-ContributorySalary"/></xsl:call-template>
					</fo:table-row>
				</xsl:for-each>
				<fo:table-row>
					<xsl:call-template name="total"><xsl:with-param name="span" select="5"/></xsl:call-template>
					<xsl:call-template name="amount"><xsl:with-param name="value" select="sum(//sd:UVG-LAA-Salary/sd:UVG-LAA-GrossSalary)"/></xsl:call-template>
					<xsl:call-template name="amount"><xsl:with-param name="value" select="sum(//sd:UVG-LAA-Salary/sd:UVG-LAA-BaseSalary)"/></xsl:call-template>
					<xsl:call-template name="amount"><xsl:with-param name="value" select="sum(//sd:UVG-LAA-Salary/sd:UVG-LAA-ContributorySalary)"/></xsl:call-template>
				</fo:table-row>
			</fo:table-body>
		</fo:table>
	</xsl:template>
</xsl:stylesheet>
