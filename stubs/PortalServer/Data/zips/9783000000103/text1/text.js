var textTitle = 'Eine Fabel';
