/*
 * Maps database rows into block-related data objects and defines the IdentidadeBloco key type that
 * the block queries pass to repository queries. Each adapter implements DatabaseToObjectAdapter by
 * reading named columns from a MappedDbDataReader. Adapters that read joined rows qualify their
 * columns with table aliases from TableAliasing, while the others read unqualified column names.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Infrastructure.Database;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Blocos
{
	/// <summary>
	/// Wraps a block's integer key so repository queries are typed on the block identity rather
	/// than on a bare int.
	/// </summary>
	internal sealed class IdentidadeBloco
	{
		public IdentidadeBloco(int valor)
		{
			this.Valor = valor;
		}

		public int Valor { get; }
	}

	internal sealed class ResponsavelBlocoComAssociacaoDatabaseAdapter : DatabaseToObjectAdapter<ResponsavelComAssociacao<ResponsavelBloco>>
	{
		private const string AssociacaoTableName = "sector_responsible";
		/// <summary>
		/// Person columns are read under the alias TableAliasing gives the person table joined from
		/// sector_responsible, while the block key is read from sector_responsible itself.
		/// </summary>
		private readonly string pessoaTableName = TableAliasing.GetTableAlias("person", AssociacaoTableName);

		public ResponsavelComAssociacao<ResponsavelBloco> FromDataReader(MappedDbDataReader reader)
		{
			return new ResponsavelComAssociacao<ResponsavelBloco>(reader.GetInt32(AssociacaoTableName, "idsector"), new ResponsavelBloco(reader.GetInt32(pessoaTableName, "idperson"), reader.GetString(pessoaTableName, "name"), reader.GetString(pessoaTableName, "email")));
		}
	}

	internal sealed class ResponsavelBlocoDatabaseAdapter : DatabaseToObjectAdapter<ResponsavelBloco>
	{
		public ResponsavelBloco FromDataReader(MappedDbDataReader reader)
		{
			return new ResponsavelBloco(reader.GetInt32("idperson"), reader.GetString("name"), reader.GetString("email"));
		}
	}

	internal sealed class SomaReferenciasBlocoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasBloco>
	{
		public SomaReferenciasBloco FromDataReader(MappedDbDataReader reader)
		{
			return new SomaReferenciasBloco(reader.GetInt32("idsector"), reader.GetInt64("count_field"), reader.GetInt64("count_sector_responsible"));
		}
	}

	internal sealed class NomeBlocoDatabaseAdapter : DatabaseToObjectAdapter<NomeBloco>
	{
		public NomeBloco FromDataReader(MappedDbDataReader reader)
		{
			// Unlike the other adapters in this file, this one reads the name with
			// GetNotNullString.
			return new NomeBloco(reader.GetInt32("idsector"), reader.GetNotNullString("name"));
		}
	}

	internal sealed class FazendaBlocoDatabaseAdapter : DatabaseToObjectAdapter<FazendaBloco>
	{
		private static readonly string TableAlias = TableAliasing.GetTableAlias("farm", "sector");

		public FazendaBloco FromDataReader(MappedDbDataReader reader)
		{
			return new FazendaBloco(reader.GetInt32(TableAlias, "idfarm"), reader.GetString(TableAlias, "name"));
		}
	}
}
