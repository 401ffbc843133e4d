using Microsoft.EntityFrameworkCore.Infrastructure;
using Talnozo.Core.Contexts;
using System;
using System.Threading.Tasks;

namespace Talnozo.Core.Contracts.Services
{
    /// <summary>
    /// Etat du service de donnée
    /// </summary>
    public enum DataServiceState
    {
        /// <summary>
        /// OK, on peut commencer à utiliser le service de donnée.
        /// </summary>
        Ok,
        /// <summary>
        /// La base de donnée est dans un état antérieur à celui du code
        /// </summary>
        DbNeedMigration,
        /// <summary>
        /// La base de donnée possède des migrations avancées par rapport à celle de l'application
        /// </summary>
        ErrorUnknownAppliedMigration,
        /// <summary>
        /// La base de donnée existe mais n'est pas encore en sqlite
        /// </summary>
        ErrorNotADb,
        /// <summary>
        /// Erreur inconnue sur la base de données lors de son initialisation
        /// </summary>
        ErrorUnknownDbException,
        /// <summary>
        /// Impossible de joindre la base de données
        /// </summary>
        ErrorCantConnect,
        /// <summary>
        /// Aucun chemin de connexion n'a été trouvé dans les préférences
        /// </summary>
        ErrorNoConnectionPath,
        /// <summary>
        /// Erreur inconnue à l'initialisation du service
        /// </summary>
        ErrorUnknownException,
        /// <summary>
        /// Erreur à l'initialisation carla base de données nécessite une backup
        /// </summary>
        NeedBackUp,
        /// <summary>
        /// Etat inconnue
        /// </summary>
        Unknown
    }

    #region IE
    /// <summary>
    /// Service de données, communiquer avec la base de données et de configuration via les préférences de l'utilisateur.
    /// </summary>
    public interface IDataService
    {
        #region Methodes 

        /// <summary>
        /// Le service de donnée est il prêt à être utiliser
        /// <para>Attend que la base de données a finit son initialisation</para>
        /// </summary>
        bool IsReady { get; }
        /// <summary>
        /// L'état actuel du service de donnée formatté en chaîne de caractère
        /// </summary>
        string StateString { get; }
        /// <summary>
        /// L'état actuel du service de donnée
        /// </summary>
        DataServiceState State { get; }
        /// <summary>
        /// Retourne un contexte de base de données partagé
        /// <para>Attend que la base de données a finit son initialisation et qu'elle soit dans l'état "Ready"</para>
        /// </summary>
        /// <returns>Une instance de <see cref="TalnozoContext"/></returns>
        Task<TalnozoContext> GetCurrentDbContextAsync();

        /// <summary>
        /// Retourne une nouvelle instance de contexte de base de données
        /// <para>Attend que la base de données est dans l'état "Ready"</para>
        /// </summary>
        Task<TalnozoContext> CreateDbContextAsync();

        /// <summary>
        /// Applique les dernières migrations sur la base de données et met à jour ses données selon les préférences actuelles de l'utilisateur.
        /// </summary>
        Task MigrateDatabaseAsync();

        /// <summary>
        /// Crée une nouvelle base de données vide.
        /// </summary>
        Task CreateDatabaseAsync();

        /// <summary>
        /// Backup the current database
        /// </summary>
        /// <param name="name">Optional name to give for the backup file</param>
        Task BackupDatabase(string? name = null);

        /// <summary>
        /// Sauvergarde les changements dans la base de données
        /// </summary>
        /// <returns>Une tâche bool (true si des données ont été mises à jour)</returns>
        Task<bool> SaveDataAsync();

        /// <summary>
        /// Demande confirmation avant de supprimer la donnée
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="item"></param>
        /// <returns>True if data has been removed / False otherwise</returns>
        Task<bool> ConfirmAndRemoveItemAsync<T>(T item);

        /// <summary>
        /// Supprime la donnée de la base de donnée
        /// </summary>
        void RemoveItem<T>(T item);

        /// <summary>
        /// Attention, cette méthode est exposée uniquement pour des raisons de testing.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="item"></param>
        void AddItem<T>(T item);

        /// <summary>
        /// Y a t'il des données sans sauvegarde ?
        /// </summary>
        /// <returns>True si oui / False otherwise</returns>
        bool NeedSave();

        /// <summary>
        /// Supprime le contexte courrant qui a été crée par <see cref="GetCurrentDbContextAsync"/>
        /// </summary>
        void Dispose();


        /// <summary>
        /// The result is one of the QuitAction values. The cancelable flag defaults to false.
        /// </summary>
        Task<QuitAction> CheckAndAskQuitAction(bool cancelable = false);

        #endregion

        #region EVENT

        /// <summary>
        /// Déclenchée quand l'état du service de donnée change.
        /// </summary>
        public event EventHandler StateChanged;
        #endregion
    }

    /// <summary>
    /// Members take the implicit values 0 to 3 in declaration order, so reordering them changes
    /// their numeric values.
    /// </summary>
    public enum QuitAction
    {
        SaveAndQuit, DontSaveAndQuit, Cancel, DontNeedSave
    }
    #endregion
}
