<?xml version="1.0" encoding="utf-8"?>
<!-- KTG report: every person's KTG salary lines and their totals -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
	xmlns:fo="http://www.w3.org/1999/XSL/Format"
	xmlns:sd="http://www.brirelio.ch/schema/sd/20090803/SalaryDeclaration">
	<xsl:include href="ReportLayout.xsl"/>
	<xsl:variable name="title">KTG-Lohnmeldung|Déclaration des salaires AMC|Dichiarazione dei salari AMC</xsl:variable>

	<xsl:template name="body">
		<fo:table xsl:use-attribute-sets="table">
			<xsl:call-template name="columns"><xsl:with-param name="count" select="7"/></xsl:call-template>
			<fo:table-header>
				<fo:table-row>
					<xsl:call-template name="line-heads"/>
					<xsl:call-template name="th"><xsl:with-param name="text">Code|Code|Codice</xsl:with-param></xsl:call-template>
					<xsl:call-template name="th"><xsl:with-param name="text">AHV-Lohn|Salaire AVS|Salario AVS</xsl:with-param></xsl:call-template>
					<xsl:call-template name="th"><xsl:with-param name="text">KTG-Lohn|Salaire AMC|Salario AMC</xsl:with-param></xsl:call-template>
				</fo:table-row>
			</fo:table-header>
			<fo:table-body>
				<xsl:for-each select="//sd:KTG-AMC-Salary">
					<fo:table-row>
						<xsl:apply-templates select="." mode="line"/>
						<xsl:call-template name="td"><xsl:with-param name="text" select="sd:KTG-AMC-Code"/></xsl:call-template>
						<xsl:call-template name="amount"><xsl:with-param name="value" select="sd:Reference-AHV-AVS-Salary"/></xsl:call-template>
						<xsl:call-template name="amount"><xsl:with-param name="value" select="sd:KTG-AMC-ContributorySalary"/></xsl:call-template>
					</fo:table-row>
				</xsl:for-each>
				<fo:table-row>
					<xsl:call-template name="total"><xsl:with-param name="span" select="5"/></xsl:call-template>
					<xsl:call-template name="amount"><xsl:with-param name="value" select="sum(//sd:KTG-AMC-Salary/sd:Reference-AHV-AVS-Salary)"/></xsl:call-template>
					<xsl:call-template name="amount"><xsl:with-param name="value" select="sum(//sd:KTG-AMC-Salary/sd:KTG-AMC-ContributorySalary)"/></xsl:call-template>
				</fo:table-row>
			</fo:table-body>
		</fo:table>
	</xsl:template>
</xsl:stylesheet>
