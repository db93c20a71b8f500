<?xml version="1.0" encoding="utf-8"?>
<!-- UVGZ report: every person's UVGZ salary lines and their totals -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
	xmlns:fo="http://www.w3.org/1999/XSL/Format"
	xmlns:sd="http://www.brirelio.ch/schema/sd/20090803/SalaryDeclaration">
	<xsl:include href="ReportLayout.xsl"/>
	<xsl:variable name="title">UVGZ-Lohnmeldung|Déclaration des salaires LAAC|Dichiarazione dei salari LAINFC</xsl:variable>

	<xsl:template name="body">
		<fo:table xsl:use-attribute-sets="table">
			<xsl:call-template name="columns"><xsl:with-param name="count" select="7"/></xsl:call-template>
			<fo:table-header>
				<fo:table-row>
					<xsl:call-template name="line-heads"/>
					<xsl:call-template name="th"><xsl:with-param name="text">Code|Code|Codice</xsl:with-param></xsl:call-template>
					<xsl:call-template name="th"><xsl:with-param name="text">Basislohn|Salaire de base|Salario di base</xsl:with-param></xsl:call-template>
					<xsl:call-template name="th"><xsl:with-param name="text">UVGZ-Lohn|Salaire LAAC|Salario LAINFC</xsl:with-param></xsl:call-template>
				</fo:table-row>
			</fo:table-header>
			<fo:table-body>
				<xsl:for-each select="//sd:UVGZ-LAAC-Salary">
					<fo:table-row>
						<xsl:apply-templates select="." mode="line"/>
						<xsl:call-template name="td"><xsl:with-param name="text" select="sd:UVGZ-LAAC-Code"/></xsl:call-template>
						<xsl:call-template name="amount"><xsl:with-param name="value" select="sd:UVGZ-LAAC-BaseSalary"/></xsl:call-template>
						<xsl:call-template name="amount"><xsl:with-param name="value" select="sd:UVGZ-LAAC-ContributorySalary"/></xsl:call-template>
					</fo:table-row>
				</xsl:for-each>
				<fo:table-row>
					<xsl:call-template name="total"><xsl:with-param name="span" select="5"/></xsl:call-template>
					<xsl:call-template name="amount"><xsl:with-param name="value" select="sum(//sd:UVGZ-LAAC-Salary/sd:UVGZ-LAAC-BaseSalary)"/></xsl:call-template>
					<xsl:call-template name="amount"><xsl:with-param name="value" select="sum(//sd:UVGZ-LAAC-Salary/sd:UVGZ-LAAC-ContributorySalary)"/></xsl:call-template>
				</fo:table-row>
			</fo:table-body>
		</fo:table>
	</xsl:template>
</xsl:stylesheet>
