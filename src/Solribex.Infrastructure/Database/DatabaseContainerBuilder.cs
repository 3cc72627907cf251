/*
 * Builds an immutable container that holds the framework's database registrations, all as
 * singletons. These are one ConnectionManager created from the connection string, the generic SQL
 * template, the select builder, and the query factories. The factories are registered as open
 * generic Type values, not as services, so these entries only list which factory types exist.
 */
using System;
using System.Collections.Generic;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.DataAccess;
using Solribex.Infrastructure.Database.Dialects.Generic;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Infrastructure.Database
{
    /// <summary>
    /// Os registros do próprio framework: a conexão com o banco de dados, o SQL e as fábricas de consultas.
    /// </summary>
    public sealed class DatabaseContainerBuilder : ImmutableContainerBuilder
    {
        public DatabaseContainerBuilder(string connectionString)
            : base(GetRegistrations(connectionString))
        {
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations(string connectionString)
        {
            // The instance is created here, so every consumer shares one ConnectionManager and,
            // through it, one NpgsqlDataSource pool.
            yield return CreateSingletonInstance(new ConnectionManager(connectionString));
            yield return CreateSingleton<GenericSqlTemplate>();
            yield return CreateSingleton<SelectBuilder>();

            // Each entry is an open generic Type, so the number of commas in typeof must match the
            // type parameters of the factory's declaration.
            yield return CreateSingleton<Type>(typeof(FindOneFactory<,>));
            yield return CreateSingleton<Type>(typeof(FindAllFactory<>));
            yield return CreateSingleton<Type>(typeof(FindAllNamesFactory<>));
            yield return CreateSingleton<Type>(typeof(CountAllFactory<>));
            yield return CreateSingleton<Type>(typeof(CountDependentsFactory<,,>));
            yield return CreateSingleton<Type>(typeof(FindOneJoinedFactory<,>));
            yield return CreateSingleton<Type>(typeof(FindAllJoinedFactory<>));
            yield return CreateSingleton<Type>(typeof(FindAllJoinedByParentFactory<,,>));
            yield return CreateSingleton<Type>(typeof(FindAllJoinedWithDynamicCriteriaFactory<>));
            yield return CreateSingleton<Type>(typeof(NonPagedFindAllJoinedFactory<>));
            yield return CreateSingleton<Type>(typeof(NonPagedFindAllJoinedWithDynamicCriteriaFactory<>));
            yield return CreateSingleton<Type>(typeof(NonPagedFindAllWithDynamicCriteriaFactory<>));
        }
    }
}
