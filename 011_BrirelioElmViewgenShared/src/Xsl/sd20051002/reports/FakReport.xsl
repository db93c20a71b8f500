<?xml version="1.0" encoding="utf-8"?>
<!-- FAK report: the FAK salary lines by workplace canton, each canton's total and the total -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
	xmlns:fo="http://www.w3.org/1999/XSL/Format"
	xmlns:sd="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration">
	<xsl:include href="ReportLayout.xsl"/>
	<xsl:variable name="title">FAK-Lohnmeldung|Déclaration des salaires CAF|Dichiarazione dei salari CAF</xsl:variable>
	<xsl:variable name="cantons" select="//sd:FAK-CAF-WorkplaceCanton[not(. = preceding::sd:FAK-CAF-WorkplaceCanton)]"/>

	<xsl:template name="body">
		<fo:table xsl:use-attribute-sets="table">
			<xsl:call-template name="fak-heads"/>
			<fo:table-body>
				<xsl:for-each select="$cantons">
					<xsl:sort select="."/>
					<xsl:variable name="canton" select="string(.)"/>
					<xsl:apply-templates select="//sd:FAK-CAF-Salary[sd:FAK-CAF-WorkplaceCanton = $canton]" mode="fak"/>
					<xsl:call-template name="canton-total"/>
				</xsl:for-each>
				<xsl:call-template name="fak-total"><xsl:with-param name="lines" select="//sd:FAK-CAF-Salary"/></xsl:call-template>
			</fo:table-body>
		</fo:table>
	</xsl:template>

	<xsl:template name="fak-heads">
		<xsl:call-template name="columns"><xsl:with-param name="count" select="7"/></xsl:call-template>
		<fo:table-header>
			<fo:table-row>
				<xsl:call-template name="line-heads"/>
				<xsl:call-template name="th"><xsl:with-param name="text">Kanton|Canton|Cantone</xsl:with-param></xsl:call-template>
				<xsl:call-template name="th"><xsl:with-param name="text">FAK-Lohn|Salaire CAF|Salario CAF</xsl:with-param></xsl:call-template>
				<xsl:call-template name="th"><xsl:with-param name="text">Familienzulagen|Allocations familiales|Assegni familiari</xsl:with-param></xsl:call-template>
			</fo:table-row>
		</fo:table-header>
	</xsl:template>

	<xsl:template match="sd:FAK-CAF-Salary" mode="fak">
		<fo:table-row>
			<xsl:apply-templates select="." mode="line"/>
			<xsl:call-template name="td"><xsl:with-param name="text" select="sd:FAK-CAF-WorkplaceCanton"/></xsl:call-template>
			<xsl:call-template name="amount"><xsl:with-param name="value" select="sd:FAK-CAF-ContributorySalary"/></xsl:call-template>
			<xsl:call-template name="amount"><xsl:with-param name="value" select="sd:FAK-CAF-FamilyIncomeSupplement"/></xsl:call-template>
		</fo:table-row>
	</xsl:template>

	<!-- total of the canton that is the context node -->
	<xsl:template name="canton-total">
		<xsl:variable name="canton" select="string(.)"/>
		<xsl:call-template name="fak-total">
			<xsl:with-param name="lines" select="//sd:FAK-CAF-Salary[sd:FAK-CAF-WorkplaceCanton = $canton]"/>
			<xsl:with-param name="text" select="concat('Total ', $canton, '|Total ', $canton, '|Totale ', $canton)"/>
		</xsl:call-template>
	</xsl:template>

	<xsl:template name="fak-total">
		<xsl:param name="lines"/>
		<xsl:param name="text">Total|Total|Totale</xsl:param>
		<fo:table-row>
			<xsl:call-template name="total">
				<xsl:with-param name="span" select="5"/>
				<xsl:with-param name="text" select="$text"/>
			</xsl:call-template>
			<xsl:call-template name="amount"><xsl:with-param name="value" select="sum($lines/sd:FAK-CAF-ContributorySalary)"/></xsl:call-template>
			<xsl:call-template name="amount"><xsl:with-param name="value" select="sum($lines/sd:FAK-CAF-FamilyIncomeSupplement)"/></xsl:call-template>
		</fo:table-row>
	</xsl:template>
</xsl:stylesheet>
